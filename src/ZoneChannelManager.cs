/*
 * Works on a DeviceSettings object's zones, channels, scan lists and preset settings. Each zone
 * holds a 64-slot usnChArray of channel ids, where 65535 marks an empty slot, alongside a
 * LstChannel list. The methods find a free zone id and name, build ListItem lists for the channels
 * inside and outside a zone, convert between channel lists and slot arrays, and clean up scan-list
 * and preset references when channels or zones go away. The class keeps no zone state of its own;
 * every call reads settings again.
 */
using BFDX_Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TD930DT_Model;
    public sealed class ZoneChannelManager
    {
        #region 定义成员变量
        /// <summary>
        /// Used only to compact scan-list arrays in RemoveChannelFromScanLists.
        /// </summary>
        private readonly CodeplugHelpers m_uctFuncDeal = new CodeplugHelpers();
        #endregion
        #region 定义构造函数
        public ZoneChannelManager()
        {

        }
        /// <summary>
        /// 取区域可用ID
        /// </summary>
        /// <returns>区域ID</returns>
        public byte FindFreeZoneId(DeviceSettings settings)
        {
            byte bRntID = 0;
            int i;
            bool boolUsed = false;
            boolUsed = false;
            // Returns the lowest id from 0 up to ProtocolLimits.BufferSize that no zone uses. For
            // example, with zone ids {0,1,3} it returns 2. If every id in that range is taken,
            // bRntID is still 0.
            for (i = 0; i < ProtocolLimits.BufferSize; i++)
            {
                boolUsed = false;
                foreach (NS_DBT_ZONE m_NS_DBT_ZONE in settings.NsZones())
                {
                    if (m_NS_DBT_ZONE.ucZoneId == i)
                    {
                        boolUsed = true;
                        break;
                    }
                }
                if (boolUsed == false)
                {
                    bRntID = (byte)i;
                    break;
                }
            }
            return bRntID;
        }
        /// <summary>
        /// 取区域新名称
        /// </summary>
        /// <returns>区域名称</returns>
        public string GenerateZoneName(DeviceSettings settings)
        {
            String strName = CodeplugHelpers.LocalizedStrings[StringResolver.GetString(1686903795)];
            String strRntName = String.Empty;
            // Tries the localized base name followed by 1, 2, 3… and stops at the first unused
            // name. If every candidate up to BufferSize is taken, the last one tried is returned.
            for (int i = 0; i < ProtocolLimits.BufferSize; i++)
            {
                strRntName = strName + (i + 1).ToString();
                // Passing 255 as the excluded id means a name clash with any zone counts, unless
                // that zone's id is 255.
                if (IsZoneNameTaken(strRntName, 255, settings) == false)
                {
                    break;
                }
            }
            return strRntName;
        }
        /// <summary>
        /// 判断该名称是否存在
        /// </summary>
        /// <param name="zoneName"></param>
        /// <param name="zoneId">区域ID 排除此区域</param>
        /// <returns></returns>
        public bool IsZoneNameTaken(string zoneName, byte zoneId, DeviceSettings settings)
        {
            NS_DBT_ZONE thisZone;
            bool boolExit = false;
            foreach (NS_DBT_ZONE m_NS_DBT_ZONE in settings.NsZones())
            {
                thisZone = m_NS_DBT_ZONE;
                // A zone with the given zoneId is skipped, so a zone being renamed does not clash
                // with its own current name.
                if (thisZone.strZoneName == zoneName && thisZone.ucZoneId != zoneId)
                {
                    boolExit = true;
                    break;
                }
            }

            return boolExit;
        }
        /// <summary>
        /// 通道分组属性实例
        /// 创建新的实例保证通道属性和通道分组中的通道不是同一个实例
        /// </summary>
        /// <param name="zoneProperty"></param>
        /// <returns></returns>
        public IList<BFDX_Common.ListItem> GetZoneChannelItems(NS_DBT_ZONE zoneProperty, DeviceSettings settings)
        {
            IList<BFDX_Common.ListItem> lstChProperty = new List<BFDX_Common.ListItem>();
            // Walks all 64 slots in order and skips empty (65535) slots. Slot ids with no matching
            // channel are silently dropped, so the result follows slot order.
            for (int i = 0; i < 64; i++)
            {
                if (zoneProperty.usnChArray[i] != 65535)
                {
                    foreach (NS_DBT_CHANNEL channel in settings.NsChannels())
                    {
                        if (channel.usChId == zoneProperty.usnChArray[i])
                        {
                            lstChProperty.Add(new ListItem(channel.usChId.ToString(), channel.strName));
                            break;
                        }
                    }
                }
            }
            return lstChProperty;
        }
        /// <summary>
        /// 获取通道属性列表
        /// </summary>
        /// <param name="zoneProperty"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        public IList<BFDX_Common.ListItem> GetAvailableChannelItems(NS_DBT_ZONE zoneProperty, DeviceSettings settings)
        {
            bool boolInUsed;
            IList<BFDX_Common.ListItem> lstAviCh = new List<BFDX_Common.ListItem>();
            ListItem item = null;
            boolInUsed = false;
            IList<NS_DBT_CHANNEL> channelLst1 = settings.NsChannels();
            // OrderBy is a stable sort, so channels with the same ucChType keep their original
            // relative order.
            var channelLst2 = channelLst1.OrderBy(o => o.ucChType).ToList();
            foreach (NS_DBT_CHANNEL channel in channelLst2)
            {
                boolInUsed = false;
                // Channels whose id is 65535 are never offered, and neither are channels already
                // placed in this zone's slots.
                if (channel.usChId != 65535)
                {
                    foreach (ushort index in zoneProperty.usnChArray)
                    {
                        if (channel.usChId == index)
                        {
                            boolInUsed = true;
                            break;
                        }
                    }
                    if (boolInUsed == false)//没在选中列表里
                    {
                        item = new ListItem(channel.usChId.ToString(), channel.strName);
                        lstAviCh.Add(item);
                    }
                }
            }
            return lstAviCh;
        }
        /// <summary>
        /// 判断通道是否为该区域的预设通道
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="Chid"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        public bool IsPresetChannel(byte zoneId, ushort Chid, DeviceSettings settings)
        {
            bool boolPreset = false;
            // A channel is a preset only when both the zone and the channel match one of the four
            // preset pairs in the general settings.
            if (settings.NsGeneralSettings().ucPresetZone1 == zoneId && settings.NsGeneralSettings().ucPresetChannel1 == Chid)
            {
                boolPreset = true;
            }
            else if (settings.NsGeneralSettings().ucPresetZone2 == zoneId && settings.NsGeneralSettings().ucPresetChannel2 == Chid)
            {
                boolPreset = true;
            }
            else if (settings.NsGeneralSettings().ucPresetZone3 == zoneId && settings.NsGeneralSettings().ucPresetChannel3 == Chid)
            {
                boolPreset = true;
            }
            else if (settings.NsGeneralSettings().ucPresetZone4 == zoneId && settings.NsGeneralSettings().ucPresetChannel4 == Chid)
            {
                boolPreset = true;
            }
            return boolPreset;
        }
        /// <summary>
        /// 判断通道是否已被其它区域通道数组选中
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="Chid"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        private bool NS_CheckChInZone(byte zoneId, ushort Chid, DeviceSettings settings)
        {
            bool boolInzone = false;
            for (int i = 0; i < settings.NsZones().Count; i++)
            {
                // The zone being edited is skipped. Only usnChArray is checked, not LstChannel.
                if (settings.NsZones()[i].ucZoneId != zoneId)
                {
                    for (int j = 0; j < settings.NsZones()[i].usnChArray.Length; j++)
                    {
                        if (settings.NsZones()[i].usnChArray[j] == Chid)
                        {
                            boolInzone = true;
                            break;
                        }
                    }
                    if (boolInzone)
                    {
                        break;
                    }
                }
            }
            return boolInzone;
        }
        /// <summary>
        /// 通道未被其它区域引用时，从扫描列表中移除该通道
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="chId"></param>
        public void RemoveChannelFromScanLists(byte zoneId, ushort chId, DeviceSettings settings)
        {
            // Scan lists are changed only when no other zone still holds this channel; otherwise
            // every scan list is left untouched.
            if (!NS_CheckChInZone(zoneId, chId, settings))
            {
                for (int i = 0; i < settings.NsScanLists().Count; i++)
                {
                    NS_DBT_SCAN_LIST channelZonePoint = settings.NsScanLists()[i];

                    for (int j = 0; j < channelZonePoint.usnChArray.Length; j++)
                    {

                        // Only the first matching slot in each scan list is cleared, and ucChNum
                        // is lowered by one for that slot.
                        if (channelZonePoint.usnChArray[j] == chId)
                        {
                            channelZonePoint.usnChArray[j] = 65535;
                            channelZonePoint.ucChNum--;
                            break;
                        }
                    }
                    //压缩压实数组
                    channelZonePoint.usnChArray = m_uctFuncDeal.CompactUshortsSkippingFFFF(channelZonePoint.usnChArray);
                    // The compacting runs on every scan list, even those with no match. The
                    // updated entry is then stored back at the same index.
                    settings.NsScanLists()[i] = channelZonePoint;
                }
            }
        }
        /// <summary>
        /// 获取区域引用的通道
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="arrPointCh"></param>
        /// <returns></returns>
        public IList<NS_DBT_CHANNEL> ResolveChannels(DeviceSettings settings, ushort[] arrPointCh)
        {
            IList<NS_DBT_CHANNEL> lstChProperty = null;
            // A null array gives null, not an empty list; callers must check for null.
            if (arrPointCh == null)
            {
                return lstChProperty;
            }
            lstChProperty = new List<NS_DBT_CHANNEL>();
            ChannelOptionsProvider modCalc = new ChannelOptionsProvider();
            NS_DBT_CHANNEL thisCh;
            for (var i = 0; i < arrPointCh.Length; i++)
            {
                if (65535 != arrPointCh[i])// 如果该索引对应的通道点不为空
                {
                    thisCh = modCalc.FindChannelById(arrPointCh[i], settings);
                    // Position is the 1-based slot number and keeps gaps. For example, the array
                    // {5, 65535, 9} gives channel 5 at Position 1 and channel 9 at Position 3.
                    thisCh.Position = i + 1;//对应的Index
                    lstChProperty.Add(thisCh);
                }
            }
            return lstChProperty;
        }
        /// <summary>
        /// 按区域ID查找区域
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        public NS_DBT_ZONE FindZone(byte zoneId, DeviceSettings settings)
        {
            NS_DBT_ZONE zone = null;
            for (int i = 0; i < settings.NsZones().Count; i++)
            {
                if (settings.NsZones()[i].ucZoneId == zoneId)
                {
                    zone = settings.NsZones()[i];
                    break;
                }
            }
            return zone;
        }
        /// <summary>
        /// 删除区域 同时删除引用关系表里的区域按引用关系
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="settings"></param>
        public void DeleteZone(byte zoneId, DeviceSettings settings)
        {
            ChannelOptionsProvider modCalc = new ChannelOptionsProvider();
            int i;
            for (i = 0; i < settings.NsZones().Count; i++)
            {
                if (settings.NsZones()[i].ucZoneId == zoneId)
                {
                    // Each channel listed in the zone's LstChannel is passed to
                    // RemoveChannelReferences before the zone itself is removed from the list.
                    for (int index = 0; index < settings.NsZones()[i].LstChannel.Count; index++)
                    {
                        modCalc.RemoveChannelReferences(null, settings.NsZones()[i].LstChannel[index].usChId, settings, false);
                    }
                    settings.NsZones().RemoveAt(i);
                    break;
                }
            }
            //检查删除区域的特殊功能中是否被引用到，如果引用，则删从从参设置引用关系中删除,
            GsSettingsData generalFunc = settings.NsGeneralSettings();
            if (generalFunc.ucPresetZone1 == zoneId)
            {
                generalFunc.ucPresetZone1 = 255;
                generalFunc.ucPresetChannel1 = 65535;
            }
            if (generalFunc.ucPresetZone2 == zoneId)
            {
                generalFunc.ucPresetZone2 = 255;
                generalFunc.ucPresetChannel2 = 65535;
            }
            if (generalFunc.ucPresetZone3 == zoneId)
            {
                generalFunc.ucPresetZone3 = 255;
                generalFunc.ucPresetChannel3 = 65535;
            }
            if (generalFunc.ucPresetZone4 == zoneId)
            {
                generalFunc.ucPresetZone4 = 255;
                generalFunc.ucPresetChannel4 = 65535;
            }
            // The edited copy is written back through the setter overload; without this call the
            // preset resets would not reach settings.
            settings.NsGeneralSettings(generalFunc);//保存预设设置
        }
        /// <summary>
        /// 获取本地区域实例创建信息与该区域相同的实例
        /// </summary>
        /// <param name="zoneHere"></param>
        /// <param name="boolNew"></param>
        /// <returns></returns>
        public NS_DBT_ZONE CloneZone(NS_DBT_ZONE zoneHere, bool boolNew)
        {
            // The clone gets its own slot array and channel list, so edits to those containers do
            // not change zoneHere. Each LstChannel entry is added as it is.
            NS_DBT_ZONE Data = new NS_DBT_ZONE(0, null, ProtocolLimits.ResolveWidth(boolNew)); 
            Data.LstChannel = new List<NS_DBT_CHANNEL>();
            Data.usnChArray = new ushort[64];
            Data.ucZoneId = zoneHere.ucZoneId;
            Data.ucChNum = zoneHere.ucChNum;
            zoneHere.usnChArray.CopyTo(Data.usnChArray, 0);
            foreach (var item in zoneHere.LstChannel)
            {
                Data.LstChannel.Add(item);
            }
            Data.strZoneName = zoneHere.strZoneName;
            return Data;
        }
        /// <summary>
        /// 更新通道分组字典中的区域基本信息，通过区域ID定位
        /// </summary>
        /// <param name="zone"></param>
        /// <param name="settings"></param>
        public void UpdateZone(NS_DBT_ZONE zone, DeviceSettings settings)
        {
            for (int i = 0; i < settings.NsZones().Count; i++)
            {
                if (settings.NsZones()[i].ucZoneId == zone.ucZoneId)
                {
                    // Before the stored zone is replaced, ucChNum is recalculated from
                    // LstChannel.Count. If no zone has the same id, nothing happens.
                    zone.ucChNum = (byte)zone.LstChannel.Count;
                    settings.NsZones()[i] = zone;
                    break;
                }
            }
        }
        /// <summary>
        /// ChsInZon
        /// </summary>
        /// <param name="channelList"></param>
        /// <returns></returns>
        public ushort[] ToChannelArray(IList<NS_DBT_CHANNEL> channelList)
        {

            // Returns null when the list holds more than ProtocolLimits.KeyLength channels.
            // Otherwise the ids fill the first slots in list order and the remaining slots of the
            // 64 stay 65535.
            if (channelList.Count > ProtocolLimits.KeyLength)
            {
                return null;
            }
            ushort[] arrayCh = new ushort[64];
            for (int i = 0; i < arrayCh.Length; i++)
            {
                arrayCh[i] = 65535;
            }
            for (int i = 0; i < channelList.Count; i++)
            {
                arrayCh[i] = channelList[i].usChId;
            }
            return arrayCh;
        }
        /// <summary>
        /// 原样返回通道列表
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public List<NS_DBT_CHANNEL> PassThroughChannels(List<NS_DBT_CHANNEL> channel)
        {
            return channel;
        }
        /// <summary>
        /// 特殊功能表里的优先区域通道排序，通道按首字母排序
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public List<NS_DBT_CHANNEL> SortChannelsByName(List<NS_DBT_CHANNEL> channel)
        {
            // Returns a new list ordered by strName with the default string comparer. ToList
            // produces a List, so the cast on return succeeds.
            IEnumerable<NS_DBT_CHANNEL> channelLst1 = channel.Cast<NS_DBT_CHANNEL>();
            IList<NS_DBT_CHANNEL> channelLst2 = channelLst1.OrderBy(o => o.strName).ToList();
            return (List<NS_DBT_CHANNEL>)channelLst2;
        }

        #endregion
    }
