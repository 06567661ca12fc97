using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Text;
using System.Xml;

internal sealed partial class CodeplugIO
{
	private CodeplugBuilder sharedBuilder = new CodeplugBuilder();

	internal sealed partial class CodeplugData
	{
		internal ModelInfo model;

		internal RepeaterSettings repeater = new RepeaterSettings();

		internal EncryptionSettings dmrEncryption = new EncryptionSettings();

		internal List<EncryptionKey> dmrKeys = new List<EncryptionKey>();

		internal List<EncryptionKey> dmrArc4Keys = new List<EncryptionKey>();

		internal List<EncryptionKey> dmrAesKeys = new List<EncryptionKey>();

		internal EncryptionSettings analogEncryption = new EncryptionSettings();

		internal List<EncryptionKey> analogKeys = new List<EncryptionKey>();

		internal List<EncryptionKey> analogArc4Keys = new List<EncryptionKey>();

		internal List<EncryptionKey> analogAesKeys = new List<EncryptionKey>();

		internal List<ContactEntry> contacts = new List<ContactEntry>();

		internal List<ContactEntry> contactList = new List<ContactEntry>();

		internal List<RxGroup> rxGroups = new List<RxGroup>();

		internal List<RxGroup> groupLists = new List<RxGroup>();

		internal List<Zone> zones = new List<Zone>();

		internal List<Channel> channels = new List<Channel>();

		internal ScanTiming scanTiming = new ScanTiming();

		internal ScanTiming auxScanTiming = new ScanTiming();

		internal List<ScanList> scanLists = new List<ScanList>();

		internal List<ScanList> auxScanLists;

		internal List<ScanList> auxScanLists2;

		internal RssiSettings rssiSettings = new RssiSettings();

		internal List<RoamEntry> roamLists = new List<RoamEntry>();

		internal sealed partial class ContactEntry
		{
			private ushort contactId;

			private int callType;

			private int callNumber;

			private string name;

			public ContactEntry()
			{
				SetContactId((ushort)0);
				SetCallType(0);
				SetCallNumber(0);
				SetName(string.Empty);
			}

			public ushort GetContactId()
			{
				return contactId;
			}

			public void SetContactId(ushort value)
			{
				contactId = value;
			}

			public int GetCallType()
			{
				return callType;
			}

			public void SetCallType(int value)
			{
				callType = value;
			}

			public int GetCallNumber()
			{
				return callNumber;
			}

			public void SetCallNumber(int value)
			{
				callNumber = value;
			}

			public string GetName()
			{
				return name;
			}

			public void SetName(string value)
			{
				name = value;
			}
		}

		internal sealed class RoamEntry
		{
			private byte roamId;

			private byte rssiThreshold;

			private ushort[] channelIds;

			private string roamName;

			public byte GetRoamId()
			{
				return roamId;
			}

			public void SetRoamId(byte value)
			{
				roamId = value;
			}

			public byte GetRssiThreshold()
			{
				return rssiThreshold;
			}

			public void SetRssiThreshold(byte value)
			{
				rssiThreshold = value;
			}

			public ushort[] GetChannelIds()
			{
				return channelIds;
			}

			public void SetChannelIds(ushort[] value)
			{
				channelIds = value;
			}

			public string GetRoamName()
			{
				return roamName;
			}

			public void SetRoamName(string value)
			{
				roamName = value;
			}
		}

		internal sealed partial class Channel
		{
			private ushort channelId;

			private byte channelType;

			private string name;

			private byte scanOrRoamId;

			private byte colorCode;

			private byte timeSlot;

			private bool encrypt;

			private byte encryptKeyId;

			private byte encryptType;

			private bool decryptMultiKey;

			private bool encryptRandomKey;

			private uint rxFrequency;

			private uint txFrequency;

			private byte rxGroupListId;

			private ushort defaultContactId;

			private byte channelAccess;

			public ushort GetChannelId()
			{
				return channelId;
			}

			public void SetChannelId(ushort value)
			{
				channelId = value;
			}

			public byte GetChannelType()
			{
				return channelType;
			}

			public void SetChannelType(byte value)
			{
				channelType = value;
			}

			public string GetName()
			{
				return name;
			}

			public void SetName(string value)
			{
				name = value;
			}

			public byte GetScanOrRoamId()
			{
				return scanOrRoamId;
			}

			public void SetScanOrRoamId(byte value)
			{
				scanOrRoamId = value;
			}

			public byte GetColorCode()
			{
				return colorCode;
			}

			public void SetColorCode(byte value)
			{
				colorCode = value;
			}

			public byte GetTimeSlot()
			{
				return timeSlot;
			}

			public void SetTimeSlot(byte value)
			{
				timeSlot = value;
			}

			public bool GetEncrypt()
			{
				return encrypt;
			}

			public void SetEncrypt(bool value)
			{
				encrypt = value;
			}

			public byte GetEncryptKeyId()
			{
				return encryptKeyId;
			}

			public void SetEncryptKeyId(byte value)
			{
				encryptKeyId = value;
			}

			public byte GetEncryptType()
			{
				return encryptType;
			}

			public void SetEncryptType(byte value)
			{
				encryptType = value;
			}

			public bool GetDecryptMultiKey()
			{
				return decryptMultiKey;
			}

			public void SetDecryptMultiKey(bool value)
			{
				decryptMultiKey = value;
			}

			public bool GetEncryptRandomKey()
			{
				return encryptRandomKey;
			}

			public void SetEncryptRandomKey(bool value)
			{
				encryptRandomKey = value;
			}

			public uint GetRxFrequency()
			{
				return rxFrequency;
			}

			public void SetRxFrequency(uint value)
			{
				rxFrequency = value;
			}

			public uint GetTxFrequency()
			{
				return txFrequency;
			}

			public void SetTxFrequency(uint value)
			{
				txFrequency = value;
			}

			public byte GetRxGroupListId()
			{
				return rxGroupListId;
			}

			public void SetRxGroupListId(byte value)
			{
				rxGroupListId = value;
			}

			public ushort GetDefaultContactId()
			{
				return defaultContactId;
			}

			public void SetDefaultContactId(ushort value)
			{
				defaultContactId = value;
			}

			public byte GetChannelAccess()
			{
				return channelAccess;
			}

			public void SetChannelAccess(byte value)
			{
				channelAccess = value;
			}
		}

		internal sealed class RssiSettings
		{
			private byte rssiCheckTime;

			public byte GetRssiCheckTime()
			{
				return rssiCheckTime;
			}

			public void SetRssiCheckTime(byte value)
			{
				rssiCheckTime = value;
			}
		}

		internal sealed partial class ModelInfo
		{
			private string modelCode;

			private int maximum;

			private int minimum;

			public string GetModelCode()
			{
				return modelCode;
			}

			public void SetModelCode(string value)
			{
				modelCode = value;
			}

			public int GetMaximum()
			{
				return maximum;
			}

			public void SetMaximum(int value)
			{
				maximum = value;
			}

			public int GetMinimum()
			{
				return minimum;
			}

			public void SetMinimum(int value)
			{
				minimum = value;
			}
		}

		internal sealed class ScanList
		{
			private byte scanId;

			private byte beAck;

			private ushort scanHoldTime;

			private ushort firstPriorityChannel;

			private ushort secondPriorityChannel;

			private ushort txChannelId;

			private ushort[] channelIds;

			private string scanName;

			public byte GetScanId()
			{
				return scanId;
			}

			public void SetScanId(byte value)
			{
				scanId = value;
			}

			public byte GetBeAck()
			{
				return beAck;
			}

			public void SetBeAck(byte value)
			{
				beAck = value;
			}

			public ushort GetScanHoldTime()
			{
				return scanHoldTime;
			}

			public void SetScanHoldTime(ushort value)
			{
				scanHoldTime = value;
			}

			public ushort GetFirstPriorityChannel()
			{
				return firstPriorityChannel;
			}

			public void SetFirstPriorityChannel(ushort value)
			{
				firstPriorityChannel = value;
			}

			public ushort GetSecondPriorityChannel()
			{
				return secondPriorityChannel;
			}

			public void SetSecondPriorityChannel(ushort value)
			{
				secondPriorityChannel = value;
			}

			public ushort GetTxChannelId()
			{
				return txChannelId;
			}

			public void SetTxChannelId(ushort value)
			{
				txChannelId = value;
			}

			public ushort[] GetChannelIds()
			{
				return channelIds;
			}

			public void SetChannelIds(ushort[] value)
			{
				channelIds = value;
			}

			public string GetScanName()
			{
				return scanName;
			}

			public void SetScanName(string value)
			{
				scanName = value;
			}
		}

		internal sealed partial class EncryptionSettings
		{
			private byte encryptEnable;

			public byte GetEncryptEnable()
			{
				return encryptEnable;
			}

			public void SetEncryptEnable(byte value)
			{
				encryptEnable = value;
			}
		}

		internal sealed class Zone
		{
			private byte zoneId;

			private ushort[] channelIds;

			private string zoneName;

			public byte GetZoneId()
			{
				return zoneId;
			}

			public void SetZoneId(byte value)
			{
				zoneId = value;
			}

			public ushort[] GetChannelIds()
			{
				return channelIds;
			}

			public void SetChannelIds(ushort[] value)
			{
				channelIds = value;
			}

			public string GetZoneName()
			{
				return zoneName;
			}

			public void SetZoneName(string value)
			{
				zoneName = value;
			}
		}

		internal sealed partial class EncryptionKey
		{
			private byte keyId;

			private byte keyCode;

			private string keyValue;

			private string alias;

			private bool enabled;

			public byte GetKeyId()
			{
				return keyId;
			}

			public void SetKeyId(byte value)
			{
				keyId = value;
			}

			public byte GetKeyCode()
			{
				return keyCode;
			}

			public void SetKeyCode(byte value)
			{
				keyCode = value;
			}

			public string GetKeyValue()
			{
				return keyValue;
			}

			public void SetKeyValue(string value)
			{
				keyValue = value;
			}

			public string GetAlias()
			{
				return alias;
			}

			public void SetAlias(string value)
			{
				alias = value;
			}

			public void SetEnabled(bool value)
			{
				enabled = value;
			}
		}

		internal sealed class ScanTiming
		{
			private ushort scanHoldTime;

			private ushort scanSampleTime;

			public ushort GetScanHoldTime()
			{
				return scanHoldTime;
			}

			public void SetScanHoldTime(ushort value)
			{
				scanHoldTime = value;
			}

			public ushort GetScanSampleTime()
			{
				return scanSampleTime;
			}

			public void SetScanSampleTime(ushort value)
			{
				scanSampleTime = value;
			}
		}

		internal sealed partial class RepeaterSettings
		{
			private uint repeaterId;

			private byte voxLevel;

			public uint GetRepeaterId()
			{
				return repeaterId;
			}

			public void SetRepeaterId(uint value)
			{
				repeaterId = value;
			}

			public byte GetVoxLevel()
			{
				return voxLevel;
			}

			public void SetVoxLevel(byte value)
			{
				voxLevel = value;
			}
		}

		internal sealed partial class RxGroup
		{
			private byte groupId;

			private string name;

			private ushort[] memberIds;

			public byte GetGroupId()
			{
				return groupId;
			}

			public void SetGroupId(byte value)
			{
				groupId = value;
			}

			public string GetName()
			{
				return name;
			}

			public void SetName(string value)
			{
				name = value;
			}

			public ushort[] GetMemberIds()
			{
				return memberIds;
			}

			public void SetMemberIds(ushort[] value)
			{
				memberIds = value;
			}
		}
	}

	public CodeplugIO()
	{
	}

	public static bool OpenCodeplug(Form owner)
	{
		if (owner != null && owner.IsMdiContainer)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = AppPaths.GetUserDataFolder();
			openFileDialog.Filter = "XML (*.xml)|*.xml";
			openFileDialog.ValidateNames = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				byte[] fileData = null;
				if (!ReadFile(owner, fileName, ref fileData))
				{
					return false;
				}
				MemoryStream memoryStream = new MemoryStream(fileData);
				XmlDocument xmlDocument = new XmlDocument();
				// With a null resolver, the loaded document resolves no external DTDs or entities.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(memoryStream);
				memoryStream.Dispose();
				DeviceDescriptor descriptor = null;
				IntRange range = null;
				try
				{
					// A false result means the model or frequency range was missing or unparsable,
					// and the method falls through to return false.
					if (ReadDeviceInfo(ref xmlDocument, ref descriptor, ref range))
					{
						FrequencyDialog frequencyDialog = new FrequencyDialog(false);
						frequencyDialog.Selection(range.ToString());
						// Cancelling the frequency dialog counts as success. Nothing is loaded,
						// and the caller sees true.
						if (frequencyDialog.ShowDialog(owner) != DialogResult.OK)
						{
							return true;
						}
						// The cursor is reset only on the success path. An early false return or
						// an exception leaves the wait cursor showing.
						owner.Cursor = Cursors.WaitCursor;
						CodeplugData data = new CodeplugData();
						// Every section below is looked up under this device node. If it is
						// missing, the dereferences throw and end up in the catch, which returns
						// false.
						XmlNode deviceNode = xmlDocument.SelectSingleNode(StringResolver.GetString(1686946084));
						// Sections read through the document re-select the device node themselves.
						// A missing section returns true and keeps the defaults.
						if (!ReadRepeater(ref xmlDocument, data.repeater))
						{
							return false;
						}
						XmlNode node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946111));
						if (node != null)
						{
							XmlNode configNode = node.SelectSingleNode(StringResolver.GetString(1686946055));
							if (!ReadContacts(configNode, data.contacts, true))
							{
								return false;
							}
						}
						if (!ReadRxGroups(ref xmlDocument, data.rxGroups))
						{
							return false;
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946284));
						if (node != null && !ReadZones(node, data.zones))
						{
							return false;
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946297));
						if (node != null)
						{
							// The channel reader's return value is ignored. A channel that fails
							// part-way keeps the fields read before the failure.
							ReadChannels(node, data.channels);
						}
						if (!ReadScanTiming(ref xmlDocument, data.scanTiming))
						{
							return false;
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946241));
						if (node != null)
						{
							ReadScanLists(node, data.scanLists);
						}
						if (!ReadRssiSettings(ref xmlDocument, data.rssiSettings))
						{
							return false;
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946222));
						if (node != null)
						{
							ReadRoamLists(node, data.roamLists);
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946235));
						if (node != null && !ReadEncryption(ref node, data.dmrEncryption))
						{
							return false;
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946177));
						if (node != null)
						{
							// Reading this child's text requires it to exist. If it is absent the
							// line throws and the whole open fails.
							_ = node[StringResolver.GetString(1686945894)].InnerText;
							if (!ReadKeys(node, data.dmrKeys))
							{
								return false;
							}
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686945912));
						if (node != null)
						{
							_ = node[StringResolver.GetString(1686945894)].InnerText;
							if (!ReadKeys(node, data.dmrArc4Keys))
							{
								return false;
							}
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686945884));
						if (node != null)
						{
							_ = node[StringResolver.GetString(1686945894)].InnerText;
							if (!ReadKeys(node, data.dmrAesKeys))
							{
								return false;
							}
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686945831));
						if (node != null && !ReadEncryption(ref node, data.analogEncryption))
						{
							return false;
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686945807));
						if (node != null)
						{
							_ = node[StringResolver.GetString(1686945894)].InnerText;
							if (!ReadKeys(node, data.analogKeys))
							{
								return false;
							}
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686945819));
						if (node != null)
						{
							_ = node[StringResolver.GetString(1686945894)].InnerText;
							if (!ReadKeys(node, data.analogArc4Keys))
							{
								return false;
							}
						}
						node = deviceNode.SelectSingleNode(StringResolver.GetString(1686946022));
						if (node != null)
						{
							_ = node[StringResolver.GetString(1686945894)].InnerText;
							if (!ReadKeys(node, data.analogAesKeys))
							{
								return false;
							}
						}
						// The two model-code families load into MainForm2 through a Codeplug. All
						// other radios load into ProgramEditorForm through DeviceSettings.
						if (RadioModelCatalog.IsPrimaryModelCode(RadioModelCatalog.CurrentRadio.ModelCode) || RadioModelCatalog.IsSecondaryModelCode(RadioModelCatalog.CurrentRadio.ModelCode))
						{
							CodeplugBuilder builder = new CodeplugBuilder();
							Codeplug codeplug = ToCodeplug(data);
							MainForm2 mainForm = new MainForm2(codeplug, builder.CreateUniqueFilePath(owner, RadioModelCatalog.CurrentRadio.ProductName))
							{
								MdiParent = owner
							};
							mainForm.Show();
						}
						else
						{
							CodeplugHelpers helpers = new CodeplugHelpers();
							DeviceSettings settings = ToDeviceSettings(data);
							ProgramEditorForm editorForm = new ProgramEditorForm(settings, helpers.GetNextAvailableFileName(owner, RadioModelCatalog.CurrentRadio.ProductName))
							{
								MdiParent = owner
							};
							editorForm.Show();
						}
						owner.Cursor = Cursors.Default;
						return true;
					}
				}
				catch (Exception ex)
				{
					// Any exception during parsing or form creation is swallowed, and the method
					// returns false.
					ex.ToString();
				}
			}
			else
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The same reference, including both null, counts as equal. A single null or a length mismatch
	/// does not.
	/// </summary>
	private static bool BytesEqual(byte[] first, byte[] second)
	{
		if (first == second)
		{
			return true;
		}
		if (first == null || second == null || first.Length != second.Length)
		{
			return false;
		}
		for (int i = 0; i < first.Length; i++)
		{
			if (first[i] != second[i])
			{
				return false;
			}
		}
		return true;
	}

	private static Codeplug ToCodeplug(CodeplugData data)
	{
		CodeplugBuilder builder = new CodeplugBuilder();
		Codeplug codeplug = builder.BuildCodeplug(RadioModelCatalog.CurrentRadio, false);
		codeplug.DmrBasic().ulRepeatorId = data.repeater.GetRepeaterId();
		codeplug.GlobalSettings().ucVoxLevel = data.repeater.GetVoxLevel();
		codeplug.DmrEncryptKey().ubEncryptEnable = data.dmrEncryption.GetEncryptEnable();
		// When the file has no keys of this kind, the template's defaults are kept rather than
		// cleared. The same applies to the other lists checked with Count > 0.
		if (data.dmrKeys.Count > 0)
		{
			codeplug.DmrEncryptKeysT().Clear();
			foreach (CodeplugData.EncryptionKey key in data.dmrKeys)
			{
				byte[] keyValue;
				// A key value of up to 10 characters is taken as text and encoded into an 11-byte
				// field. Anything longer is parsed as hex.
				if (key.GetKeyValue().Length <= 10)
				{
					keyValue = builder.EncodeAsciiText(key.GetKeyValue(), 11);
				}
				else
				{
					keyValue = builder.HexStringToBytes(key.GetKeyValue());
				}
				byte[] keyAlias = builder.EncodeUnicodeText(key.GetAlias(), 34);
				TD930_Model.DBT_DMR_ENCRYPT_KEY_T item = new TD930_Model.DBT_DMR_ENCRYPT_KEY_T(key.GetKeyId(), keyValue, keyAlias, key.GetKeyCode());
				item.ifHide = false;
				codeplug.DmrEncryptKeysT().Add(item);
			}
		}
		if (data.dmrArc4Keys.Count > 0)
		{
			codeplug.DmrArc4Keys().Clear();
			foreach (CodeplugData.EncryptionKey key in data.dmrArc4Keys)
			{
				// ARC4 key values use a 6-byte field. The parsed bytes are copied to the front,
				// and any remaining bytes stay zero.
				byte[] keyValue = new byte[6];
				byte[] parsed;
				builder.TryParseHexOddPadded(key.GetKeyValue(), out parsed);
				parsed.CopyTo(keyValue, 0);
				byte[] keyAlias = builder.EncodeUnicodeText(key.GetAlias(), 34);
				TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 item = new TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4(key.GetKeyId(), key.GetKeyCode(), keyValue, keyAlias);
				item.ifHide = false;
				codeplug.DmrArc4Keys().Add(item);
			}
		}
		if (data.dmrAesKeys.Count > 0)
		{
			codeplug.DmrAesKeys().Clear();
			foreach (CodeplugData.EncryptionKey key in data.dmrAesKeys)
			{
				// AES key values use a 33-byte field. The parsed bytes fill it from the start, and
				// shorter keys leave the remaining bytes zero.
				byte[] keyValue = new byte[33];
				byte[] parsed;
				builder.TryParseHexOddPadded(key.GetKeyValue(), out parsed);
				parsed.CopyTo(keyValue, 0);
				byte[] keyAlias = builder.EncodeUnicodeText(key.GetAlias(), 34);
				TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES item = new TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES(key.GetKeyId(), key.GetKeyCode(), keyValue, keyAlias);
				item.ifHide = false;
				codeplug.DmrAesKeys().Add(item);
			}
		}
		if (data.contacts.Count > 0)
		{
			ContactManager contactManager = new ContactManager();
			bool contactAdv = codeplug.ConnectionState().ContactAdv;
			// The contact encoding depends on both the ContactAdv flag and call mode 2. Decoding
			// must use the same two flags, or the number will not round-trip.
			bool fullNumber = codeplug.DmrBasic().ucCallMode == 2;
			codeplug.DigitalContacts().Clear();
			foreach (CodeplugData.ContactEntry contact in data.contacts)
			{
				uint callerId = contactManager.EncodeCallerId(contact.GetCallType(), (uint)contact.GetCallNumber(), contactAdv, fullNumber);
				byte[] contactName = builder.EncodeUnicodeText(contact.GetName(), 34);
				TD930_Model.DBT_DCONTACT item = new TD930_Model.DBT_DCONTACT(contact.GetContactId(), callerId, contactName);
				item.strName = contact.GetName();
				codeplug.DigitalContacts().Add(item);
			}
		}
		if (data.rxGroups.Count > 0)
		{
			codeplug.RxGroupLists().Clear();
			foreach (CodeplugData.RxGroup group in data.rxGroups)
			{
				byte[] groupName = builder.EncodeUnicodeText(group.GetName(), 34);
				TD930_Model.DBT_RX_GROUP_LIST item = new TD930_Model.DBT_RX_GROUP_LIST((ushort)group.GetGroupId(), groupName);
				item.strName = group.GetName();
				codeplug.RxGroupLists().Add(item);
			}
		}
		// Zones and channels are always cleared, so an empty file section leaves the editor with
		// none.
		codeplug.Zones().Clear();
		foreach (CodeplugData.Zone zone in data.zones)
		{
			byte[] zoneName = builder.EncodeUnicodeText(zone.GetZoneName(), 34);
			TD930_Model.DBT_ZONE item = new TD930_Model.DBT_ZONE(zone.GetZoneId(), zoneName);
			item.strName = zone.GetZoneName();
			int capacity = 64;
			// All 64 slots start at 65535 so that unused slots read as the end marker. The loop at
			// the zone/channel link step stops at the first 65535.
			item.usnChArray = Enumerable.Repeat((ushort)65535, capacity).ToArray<ushort>();
			int count = zone.GetChannelIds().Length;
			// Only the first 64 ids are copied; any beyond that are dropped.
			if (count > capacity)
			{
				count = capacity;
			}
			for (int i = 0; i < count; i++)
			{
				item.usnChArray[i] = zone.GetChannelIds()[i];
			}
			codeplug.Zones().Add(item);
		}
		codeplug.Channels().Clear();
		RadioModelFactory factory = new RadioModelFactory();
		foreach (CodeplugData.Channel channel in data.channels)
		{
			TD930_Model.DBT_CHANNEL item = new TD930_Model.DBT_CHANNEL(channel.GetChannelId(), channel.GetChannelType(), channel.GetRxFrequency(), channel.GetTxFrequency(), builder.EncodeUnicodeText(channel.GetName(), 34))
			{
				tAnalog = factory.CreateChannelAnalog(),
				tDigital = factory.CreateChannelDigital(codeplug),
				strName = channel.GetName(),
				ucScanOrRoamId = channel.GetScanOrRoamId()
			};
			item.tDigital.ucCcId = channel.GetColorCode();
			item.tDigital.ucSelectSlot = channel.GetTimeSlot();
			item.tDigital.digitalPart3.ubEncrypt = channel.GetEncrypt();
			item.tDigital.ucEncryptKeyId = channel.GetEncryptKeyId();
			item.tDigital.digitalPart3.ueEncryptType = channel.GetEncryptType();
			item.tDigital.digitalPart3.ubDecryptMultiKey = channel.GetDecryptMultiKey();
			item.tDigital.digitalPart3.ubEncryptRandomKey = channel.GetEncryptRandomKey();
			item.tDigital.ucRxGroupListId = channel.GetRxGroupListId();
			item.tDigital.usDefContactId = channel.GetDefaultContactId();
			item.ueChAcess = channel.GetChannelAccess();
			codeplug.Channels().Add(item);
		}
		// This step must run after every channel has been added, because each zone slot is
		// resolved by searching the channel list. A slot with no matching channel is skipped
		// silently.
		foreach (TD930_Model.DBT_ZONE zone in codeplug.Zones())
		{
			foreach (ushort channelId in zone.usnChArray)
			{
				// The first 65535 ends the zone. Ids after it are never linked.
				if (channelId >= 65535)
				{
					break;
				}
				foreach (TD930_Model.DBT_CHANNEL channel in codeplug.Channels())
				{
					if (channel.usChId.Equals(channelId))
					{
						zone.LstZoneChannel.Add(channel);
						break;
					}
				}
			}
		}
		codeplug.ScanBasic().usScanHoldTime = data.scanTiming.GetScanHoldTime();
		codeplug.ScanBasic().usScanSampleTime = data.scanTiming.GetScanSampleTime();
		if (data.scanLists.Count > 0)
		{
			codeplug.ScanLists().Clear();
			foreach (CodeplugData.ScanList scan in data.scanLists)
			{
				TD930_Model.DBT_SCAN item = new TD930_Model.DBT_SCAN(builder.EncodeUnicodeText(scan.GetScanName(), 34), scan.GetScanId())
				{
					strName = scan.GetScanName(),
					ucBeAck = scan.GetBeAck(),
					usScanHoldTime = scan.GetScanHoldTime(),
					usFirstPriChId = scan.GetFirstPriorityChannel(),
					usSecondPriChId = scan.GetSecondPriorityChannel(),
					usTxChId = scan.GetTxChannelId()
				};
				// Scan lists hold 16 slots, and unused ones stay at 65535.
				item.usnChArray = Enumerable.Repeat((ushort)65535, 16).ToArray<ushort>();
				for (int i = 0; i < scan.GetChannelIds().Length; i++)
				{
					item.usnChArray[i] = scan.GetChannelIds()[i];
				}
				codeplug.ScanLists().Add(item);
			}
		}
		if (data.roamLists.Count > 0)
		{
			codeplug.RoamLists().Clear();
			foreach (CodeplugData.RoamEntry roam in data.roamLists)
			{
				TD930_Model.DBT_ROAM item = new TD930_Model.DBT_ROAM(builder.EncodeUnicodeText(roam.GetRoamName(), 34), roam.GetRoamId())
				{
					strName = roam.GetRoamName(),
					ucRssiThreshold = roam.GetRssiThreshold()
				};
				// Roam lists also hold 16 slots, preset to 65535.
				item.usnChArray = Enumerable.Repeat((ushort)65535, 16).ToArray<ushort>();
				for (int i = 0; i < roam.GetChannelIds().Length; i++)
				{
					item.usnChArray[i] = roam.GetChannelIds()[i];
				}
				codeplug.RoamLists().Add(item);
			}
		}
		return codeplug;
	}

	/// <summary>
	/// Replaces the list with the file's keys. When the file has no keys of this kind, the
	/// template's defaults are kept.
	/// </summary>
	private static void ApplyKeys<T>(List<CodeplugData.EncryptionKey> keys, IList<T> target, Func<CodeplugData.EncryptionKey, T> create)
	{
		if (keys.Count > 0)
		{
			target.Clear();
			foreach (CodeplugData.EncryptionKey key in keys)
			{
				target.Add(create(key));
			}
		}
	}

	/// <summary>
	/// A basic key value of up to 10 characters is text in an 11-byte field; anything longer is hex.
	/// </summary>
	private static byte[] BasicKeyValue(CodeplugHelpers helpers, CodeplugData.EncryptionKey key)
	{
		if (key.GetKeyValue().Length <= 10)
		{
			return helpers.EncodeAsciiField(key.GetKeyValue(), 11);
		}
		return helpers.ParseHexBytes(key.GetKeyValue());
	}

	/// <summary>
	/// The parsed hex bytes fill a field of the given length from the start; the rest stays zero.
	/// </summary>
	private static byte[] PaddedKeyValue(CodeplugHelpers helpers, CodeplugData.EncryptionKey key, int length)
	{
		byte[] keyValue = new byte[length];
		byte[] parsed;
		helpers.TryParseHexPadOdd(key.GetKeyValue(), out parsed);
		parsed.CopyTo(keyValue, 0);
		return keyValue;
	}

	private static DeviceSettings ToDeviceSettings(CodeplugData data)
	{
		CodeplugHelpers helpers = new CodeplugHelpers();
		DeviceSettings settings = helpers.BuildCodeplug(RadioModelCatalog.CurrentRadio);
		settings.NsDmrSetting().ulRepeatorId = data.repeater.GetRepeaterId();
		settings.PsGeneralSettings().ucVoxLevel = data.repeater.GetVoxLevel();
		settings.NsEncryptSet().ucEncryptEnable = data.dmrEncryption.GetEncryptEnable();
		ApplyKeys(data.dmrKeys, settings.NsDmrEncryptKeys(), key => new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T(key.GetKeyId(), BasicKeyValue(helpers, key), helpers.EncodeUnicodeField(key.GetAlias(), 34)) { ifHide = false });
		ApplyKeys(data.dmrArc4Keys, settings.NsDmrArc4Keys(), key => new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4(key.GetKeyId(), key.GetKeyCode(), PaddedKeyValue(helpers, key, 6), helpers.EncodeUnicodeField(key.GetAlias(), 34)) { ifHide = false });
		ApplyKeys(data.dmrAesKeys, settings.NsDmrAesKeys(), key => new TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_AES(key.GetKeyId(), key.GetKeyCode(), PaddedKeyValue(helpers, key, 33), helpers.EncodeUnicodeField(key.GetAlias(), 34)) { ifHide = false });
		settings.CsDmrEncryptKey().ubEncryptEnable = data.analogEncryption.GetEncryptEnable();
		ApplyKeys(data.analogKeys, settings.CsDmrEncryptKeys(), key => new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T(key.GetKeyId(), BasicKeyValue(helpers, key), helpers.EncodeUnicodeField(key.GetAlias(), 34)) { ifHide = false });
		ApplyKeys(data.analogArc4Keys, settings.CsDmrArc4Keys(), key => new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4(key.GetKeyId(), key.GetKeyCode(), PaddedKeyValue(helpers, key, 6), helpers.EncodeUnicodeField(key.GetAlias(), 34)) { ifHide = false });
		ApplyKeys(data.analogAesKeys, settings.CsDmrAesKeys(), key => new TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES(key.GetKeyId(), key.GetKeyCode(), PaddedKeyValue(helpers, key, 33), helpers.EncodeUnicodeField(key.GetAlias(), 34)) { ifHide = false });
		if (data.contacts.Count > 0)
		{
			ContactManager contactManager = new ContactManager();
			bool contactAdv = settings.Transport().ContactAdv;
			bool fullNumber = settings.NsDmrSetting().ucCallMode == 2;
			settings.NsDigitalContacts().Clear();
			// Each contact receives its position in the list as a sequential index, starting at 0.
			ushort index = 0;
			foreach (CodeplugData.ContactEntry contact in data.contacts)
			{
				uint callerId = contactManager.EncodeCallerId(contact.GetCallType(), (uint)contact.GetCallNumber(), contactAdv, fullNumber);
				byte[] contactName = helpers.EncodeUnicodeField(contact.GetName(), 34);
				TD930DT_Model.NS_DBT_DCONTACT item = new TD930DT_Model.NS_DBT_DCONTACT(contact.GetContactId(), index++, callerId, contactName)
				{
					strDContactName = contact.GetName()
				};
				settings.NsDigitalContacts().Add(item);
			}
		}
		if (data.rxGroups.Count > 0)
		{
			settings.NsRxGroups().Clear();
			foreach (CodeplugData.RxGroup group in data.rxGroups)
			{
				byte[] groupName = helpers.EncodeUnicodeField(group.GetName(), 34);
				TD930DT_Model.NS_DBT_RXGROUP item = new TD930DT_Model.NS_DBT_RXGROUP(group.GetGroupId(), groupName)
				{
					strRXName = group.GetName()
				};
				settings.NsRxGroups().Add(item);
			}
		}
		settings.NsZones().Clear();
		foreach (CodeplugData.Zone zone in data.zones)
		{
			byte[] zoneName = helpers.EncodeUnicodeField(zone.GetZoneName(), 34);
			TD930DT_Model.NS_DBT_ZONE item = new TD930DT_Model.NS_DBT_ZONE(zone.GetZoneId(), zoneName, 32)
			{
				strZoneName = zone.GetZoneName()
			};
			// This family uses 128 slots, each preset to the 65535 end marker.
			item.usnChArray = Enumerable.Repeat((ushort)65535, 128).ToArray<ushort>();
			for (int i = 0; i < zone.GetChannelIds().Length; i++)
			{
				item.usnChArray[i] = zone.GetChannelIds()[i];
			}
			settings.NsZones().Add(item);
		}
		settings.NsChannels().Clear();
		ModelBuilder modelBuilder = new ModelBuilder();
		foreach (CodeplugData.Channel channel in data.channels)
		{
			TD930DT_Model.NS_DBT_CHANNEL item = new TD930DT_Model.NS_DBT_CHANNEL(channel.GetChannelId(), channel.GetChannelType(), channel.GetRxFrequency(), channel.GetTxFrequency(), helpers.EncodeUnicodeField(channel.GetName(), 34))
			{
				tAnalog = modelBuilder.BuildNsAnalogChannel(),
				tDigital = modelBuilder.BuildNsDigitalChannel(settings),
				strName = channel.GetName(),
				ucScanOrRoamId = channel.GetScanOrRoamId()
			};
			item.tDigital.ucCcId = channel.GetColorCode();
			item.tDigital.ucSelectSlot = channel.GetTimeSlot();
			item.tDigital.digitalPart3.ubEncrypt = channel.GetEncrypt();
			item.tDigital.ucEncryptKeyId = channel.GetEncryptKeyId();
			item.tDigital.digitalPart3.ueEncryptType = channel.GetEncryptType();
			item.tDigital.digitalPart3.ueMultikey = channel.GetDecryptMultiKey();
			item.tDigital.digitalPart3.ueRandomkey = channel.GetEncryptRandomKey();
			item.tDigital.ucRxGroupListId = channel.GetRxGroupListId();
			item.tDigital.usDefContactId = channel.GetDefaultContactId();
			item.ueChAcess = channel.GetChannelAccess();
			settings.NsChannels().Add(item);
		}
		foreach (TD930DT_Model.NS_DBT_ZONE zone in settings.NsZones())
		{
			foreach (ushort channelId in zone.usnChArray)
			{
				// Slot value 65535 ends the zone here too, so later slots are ignored.
				if (channelId == 65535)
				{
					break;
				}
				foreach (TD930DT_Model.NS_DBT_CHANNEL channel in settings.NsChannels())
				{
					if (channel.usChId.Equals(channelId))
					{
						zone.LstChannel.Add(channel);
						break;
					}
				}
			}
		}
		settings.NsScanSetting().usScanSampleTime = data.scanTiming.GetScanSampleTime();
		if (data.scanLists.Count > 0)
		{
			settings.NsScanLists().Clear();
			foreach (CodeplugData.ScanList scan in data.scanLists)
			{
				byte[] scanName = helpers.EncodeUnicodeField(scan.GetScanName(), 34);
				TD930DT_Model.NS_DBT_SCAN_LIST item = new TD930DT_Model.NS_DBT_SCAN_LIST(scan.GetScanId(), scanName)
				{
					strScanName = scan.GetScanName(),
					ucBeAck = scan.GetBeAck(),
					usScanHoldTime = scan.GetScanHoldTime(),
					usFirstPriChId = scan.GetFirstPriorityChannel(),
					usSecondPriChId = scan.GetSecondPriorityChannel(),
					usTxChId = scan.GetTxChannelId()
				};
				item.usnChArray = Enumerable.Repeat((ushort)65535, 16).ToArray<ushort>();
				for (int i = 0; i < scan.GetChannelIds().Length; i++)
				{
					item.usnChArray[i] = scan.GetChannelIds()[i];
				}
				settings.NsScanLists().Add(item);
			}
		}
		return settings;
	}

	private static bool ReadFile(Form owner, string path, ref byte[] data)
	{
		try
		{
			// The whole file is read into memory in one buffer sized from the stream length. Any
			// IO error returns false.
			FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
			data = new byte[(int)fileStream.Length];
			fileStream.Read(data, 0, (int)fileStream.Length);
			fileStream.Close();
			string key = string.Empty;
			CryptoProvider.SetAesKeyFromText(key);
			return true;
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// This returns the default when the element is null; otherwise it returns its text, which may
	/// be empty.
	/// </summary>
	private static string ReadElementText(XmlElement element, string defaultValue)
	{
		try
		{
			return element.InnerText;
		}
		catch (Exception)
		{
		}
		return defaultValue;
	}

	/// <summary>
	/// A null node gives null. Callers pass that to Convert.ToUInt16, which yields 0.
	/// </summary>
	private static string ReadNodeText(XmlNode node)
	{
		try
		{
			return node.InnerText;
		}
		catch
		{
		}
		return null;
	}

	private static string ReadChildText(XmlNode node, string name, string defaultValue)
	{
		try
		{
			// A missing child makes node[name] return null. ReadElementText then catches the
			// NullReferenceException and returns the default.
			XmlElement element = node[name];
			return ReadElementText(element, defaultValue);
		}
		catch
		{
		}
		// This path is reached only when node itself is null. In that case the result is null, not
		// the default.
		return null;
	}

	private static bool ReadDeviceInfo(ref XmlDocument document, ref DeviceDescriptor descriptor, ref IntRange range)
	{
		try
		{
			RadioModelCatalog catalog = new RadioModelCatalog();
			XmlNode deviceNode = document.SelectSingleNode(StringResolver.GetString(1686946084));
			XmlNode modelNode = deviceNode.SelectSingleNode(StringResolver.GetString(1686946033));
			XmlElement element = modelNode[StringResolver.GetString(1686945894)];
			_ = element.InnerText;
			XmlNode infoNode = modelNode.SelectSingleNode(StringResolver.GetString(1686945986));
			element = infoNode[StringResolver.GetString(1686946006)];
			string modelCode = element.InnerText;
			// An unknown model code is passed to the catalog with version 1.0 as the fallback
			// lookup.
			descriptor = catalog.FindModelOrDefault(modelCode, new Version(1, 0), true);
			infoNode = modelNode.SelectSingleNode(StringResolver.GetString(1686945958));
			element = infoNode[StringResolver.GetString(1686945971)];
			// int.Parse throws on missing or non-numeric limits, and that exception makes the
			// whole open fail.
			int minimum = int.Parse(element.InnerText);
			element = infoNode[StringResolver.GetString(1686945921)];
			int maximum = int.Parse(element.InnerText);
			range = new IntRange(minimum, maximum);
			// The parsed range is attached to the descriptor and also returned, so the frequency
			// dialog can show it.
			descriptor.Frequency = range;
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadRepeater(ref XmlDocument document, CodeplugData.RepeaterSettings repeater)
	{
		try
		{
			XmlNode deviceNode = document.SelectSingleNode(StringResolver.GetString(1686946084));
			XmlNode repeaterNode = deviceNode.SelectSingleNode(StringResolver.GetString(1686945943));
			if (repeaterNode == null)
			{
				return true;
			}
			_ = repeaterNode[StringResolver.GetString(1686945894)].InnerText;
			string text = ReadChildText(repeaterNode, StringResolver.GetString(1686946685), StringResolver.GetString(1686946638));
			// Convert.ToUInt32 throws on non-numeric text. That makes the read return false and
			// stops the open.
			repeater.SetRepeaterId(Convert.ToUInt32(text));
			text = ReadChildText(repeaterNode, StringResolver.GetString(1686946653), StringResolver.GetString(1686946642));
			repeater.SetVoxLevel(ParseByte(text));
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadContacts(XmlNode node, List<CodeplugData.ContactEntry> contacts, bool digital)
	{
		try
		{
			_ = node[StringResolver.GetString(1686945894)].InnerText;
			XmlNodeList contactNodes = node.SelectNodes(StringResolver.GetString(1686949611));
			foreach (XmlNode contactNode in contactNodes)
			{
				string text = ReadChildText(contactNode, StringResolver.GetString(1686946602), string.Empty);
				// An empty or missing id converts to 0.
				ushort contactId = Convert.ToUInt16(text);
				CodeplugData.ContactEntry contact = null;
				bool found = false;
				// Entries are matched by id. A duplicate id updates the earlier entry instead of
				// adding a new one, so the last occurrence wins field by field. The same pattern
				// is used for groups, zones, channels, scans, roams and keys.
				foreach (CodeplugData.ContactEntry existing in contacts)
				{
					if (existing.GetContactId().Equals(contactId))
					{
						found = true;
						contact = existing;
						break;
					}
				}
				if (!found)
				{
					contact = new CodeplugData.ContactEntry();
					contact.SetContactId(contactId);
					contacts.Add(contact);
				}
				text = ReadChildText(contactNode, StringResolver.GetString(1686946595), string.Empty);
				contact.SetCallType(Convert.ToInt32(text));
				contact.SetName(ReadChildText(contactNode, StringResolver.GetString(1686946610), string.Empty));
				text = ReadChildText(contactNode, StringResolver.GetString(1686946565), string.Empty);
				contact.SetCallNumber(Convert.ToInt32(text));
				text = ReadChildText(contactNode, StringResolver.GetString(1686946595), string.Empty);
				contact.SetCallType(Convert.ToInt32(text));
			}
			return true;
		}
		catch
		{
		}
		return false;
	}

	private static bool ReadRxGroups(ref XmlDocument document, List<CodeplugData.RxGroup> groups)
	{
		try
		{
			XmlNode deviceNode = document.SelectSingleNode(StringResolver.GetString(1686946084));
			XmlNode groupsNode = deviceNode.SelectSingleNode(StringResolver.GetString(1686946586));
			if (groupsNode == null)
			{
				return true;
			}
			_ = groupsNode[StringResolver.GetString(1686945894)].InnerText;
			XmlNodeList groupNodes = groupsNode.SelectNodes(StringResolver.GetString(1686946786));
			foreach (XmlNode groupNode in groupNodes)
			{
				string text = ReadChildText(groupNode, StringResolver.GetString(1686946602), string.Empty);
				byte groupId = ParseByte(text);
				CodeplugData.RxGroup group = null;
				bool found = false;
				foreach (CodeplugData.RxGroup existing in groups)
				{
					if (existing.GetGroupId().Equals(groupId))
					{
						found = true;
						group = existing;
						break;
					}
				}
				if (!found)
				{
					group = new CodeplugData.RxGroup();
					group.SetGroupId(groupId);
					groups.Add(group);
				}
				text = ReadChildText(groupNode, StringResolver.GetString(1686946610), string.Empty);
				group.SetName(text);
				XmlNode listNode = groupNode.SelectSingleNode(StringResolver.GetString(1686946800));
				// A group without the list child makes SelectNodes run on null. That throws, and
				// the whole group section returns false.
				XmlNodeList idNodes = listNode.SelectNodes(StringResolver.GetString(1686946753));
				List<ushort> memberIds = new List<ushort>();
				for (int i = 0; i < idNodes.Count; i++)
				{
					text = ReadNodeText(idNodes[i]);
					memberIds.Add(Convert.ToUInt16(text));
				}
				group.SetMemberIds(memberIds.ToArray());
			}
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadZones(XmlNode node, List<CodeplugData.Zone> zones)
	{
		try
		{
			XmlNodeList zoneNodes = node.SelectNodes(StringResolver.GetString(1686946774));
			foreach (XmlNode zoneNode in zoneNodes)
			{
				string text = ReadChildText(zoneNode, StringResolver.GetString(1686946602), string.Empty);
				byte zoneId = ParseByte(text);
				bool found = false;
				CodeplugData.Zone zone = null;
				foreach (CodeplugData.Zone existing in zones)
				{
					if (existing.GetZoneId().Equals(zoneId))
					{
						found = true;
						zone = existing;
						break;
					}
				}
				if (!found)
				{
					zone = new CodeplugData.Zone();
					zone.SetZoneId(zoneId);
					zones.Add(zone);
				}
				text = ReadChildText(zoneNode, StringResolver.GetString(1686946610), string.Empty);
				zone.SetZoneName(text);
				// The list child is required. Without it the zone section fails and the open
				// stops.
				XmlNode listNode = zoneNode.SelectSingleNode(StringResolver.GetString(1686946800));
				XmlNodeList idNodes = listNode.SelectNodes(StringResolver.GetString(1686946753));
				List<ushort> channelIds = new List<ushort>();
				foreach (XmlNode idNode in idNodes)
				{
					text = ReadNodeText(idNode);
					channelIds.Add(Convert.ToUInt16(text));
				}
				zone.SetChannelIds(channelIds.ToArray());
			}
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadChannels(XmlNode node, List<CodeplugData.Channel> channels)
	{
		// This count is passed to every channel so each can pick the encryption-type layout.
		int count = Convert.ToInt32(ReadChildText(node, StringResolver.GetString(1686945894), string.Empty));
		XmlNodeList channelNodes = node.SelectNodes(StringResolver.GetString(1686946729));
		foreach (XmlNode channelNode in channelNodes)
		{
			ushort channelId = Convert.ToUInt16(ReadChildText(channelNode, StringResolver.GetString(1686946602), string.Empty));
			bool found = false;
			CodeplugData.Channel channel = null;
			foreach (CodeplugData.Channel existing in channels)
			{
				if (existing.GetChannelId().Equals(channelId))
				{
					found = true;
					channel = existing;
					break;
				}
			}
			if (!found)
			{
				channel = new CodeplugData.Channel();
				channel.SetChannelId(channelId);
				channels.Add(channel);
			}
			ReadChannel(channelNode, channel, count);
		}
		return false;
	}

	private static bool ReadChannel(XmlNode node, CodeplugData.Channel channel, int count)
	{
		try
		{
			channel.SetName(ReadChildText(node, StringResolver.GetString(1686946610), string.Empty));
			string text = ReadChildText(node, StringResolver.GetString(1686946751), StringResolver.GetString(1686946642));
			channel.SetChannelAccess(ParseByte(text));
			text = ReadChildText(node, StringResolver.GetString(1686946699), StringResolver.GetString(1686946642));
			channel.SetChannelType(ParseByte(text));
			text = ReadChildText(node, StringResolver.GetString(1686946708), string.Empty);
			// The file holds frequencies as decimal text scaled by one million, so "438.5" becomes
			// 438500000. Parsing uses the current culture, and a missing element gives an empty
			// string that throws, which fails this channel.
			channel.SetRxFrequency((uint)(Convert.ToDecimal(text) * 1000000m));
			text = ReadChildText(node, StringResolver.GetString(1686946406), string.Empty);
			channel.SetTxFrequency((uint)(Convert.ToDecimal(text) * 1000000m));
			text = ReadChildText(node, StringResolver.GetString(1686946416), string.Empty);
			channel.SetScanOrRoamId(ParseByte(text));
			text = ReadChildText(node, StringResolver.GetString(1686946375), string.Empty);
			channel.SetColorCode(Convert.ToByte(text));
			text = ReadChildText(node, StringResolver.GetString(1686946391), StringResolver.GetString(1686946642));
			channel.SetEncrypt(ParseOnOff(text));
			text = ReadChildText(node, StringResolver.GetString(1686946339), StringResolver.GetString(1686946642));
			channel.SetDecryptMultiKey(ParseOnOff(text));
			text = ReadChildText(node, StringResolver.GetString(1686946319), StringResolver.GetString(1686946642));
			channel.SetEncryptRandomKey(ParseOnOff(text));
			text = ReadChildText(node, StringResolver.GetString(1686946331), StringResolver.GetString(1686946534));
			channel.SetEncryptKeyId(Convert.ToByte(text));
			// When the channel section's count field equals 500, the file stores mode and type
			// separately. Mode 0 keeps types 0 and 1 and turns encryption off for any higher type.
			// Any other mode shifts the type up by 5, so mode 1 with type 2 becomes 7. Every other
			// count reads the type directly.
			if (count == 500)
			{
				// The current type is the fallback, so a missing element leaves the channel's type
				// unchanged instead of throwing.
				text = ReadChildText(node, StringResolver.GetString(1686946552), channel.GetEncryptType().ToString());
				byte mode = Convert.ToByte(text);
				text = ReadChildText(node, StringResolver.GetString(1686946506), channel.GetEncryptType().ToString());
				byte type = Convert.ToByte(text);
				// Encryption is cleared only on this path. The key id, multi-key and random-key
				// flags already read above are kept as they are.
				if (mode == 0)
				{
					if (type < 2)
					{
						channel.SetEncryptType(type);
					}
					else
					{
						channel.SetEncrypt(false);
					}
				}
				else
				{
					channel.SetEncryptType((byte)(type + 5));
				}
			}
			else
			{
				text = ReadChildText(node, StringResolver.GetString(1686946552), channel.GetEncryptType().ToString());
				channel.SetEncryptType(Convert.ToByte(text));
			}
			text = ReadChildText(node, StringResolver.GetString(1686946523), StringResolver.GetString(1686946534));
			channel.SetDefaultContactId(Convert.ToUInt16(text));
			text = ReadChildText(node, StringResolver.GetString(1686946464), StringResolver.GetString(1686946642));
			channel.SetTimeSlot(Convert.ToByte(text));
			text = ReadChildText(node, StringResolver.GetString(1686946491), StringResolver.GetString(1686946534));
			channel.SetRxGroupListId(Convert.ToByte(text));
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadScanTiming(ref XmlDocument document, CodeplugData.ScanTiming timing)
	{
		try
		{
			XmlNode deviceNode = document.SelectSingleNode(StringResolver.GetString(1686946084));
			XmlNode timingNode = deviceNode.SelectSingleNode(StringResolver.GetString(1686946437));
			if (timingNode == null)
			{
				return true;
			}
			_ = timingNode[StringResolver.GetString(1686945894)].InnerText;
			// The existing sample time is the default, so a missing element keeps it. Hold time is
			// not read from the file.
			string value = ReadChildText(timingNode, StringResolver.GetString(1686946448), timing.GetScanSampleTime().ToString());
			timing.SetScanSampleTime(Convert.ToUInt16(value));
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadScanLists(XmlNode node, List<CodeplugData.ScanList> scans)
	{
		try
		{
			_ = node[StringResolver.GetString(1686945894)].InnerText;
			XmlNodeList scanNodes = node.SelectNodes(StringResolver.GetString(1686947175));
			foreach (XmlElement scanNode in scanNodes)
			{
				string text = ReadChildText(scanNode, StringResolver.GetString(1686946602), StringResolver.GetString(1686946534));
				byte scanId = Convert.ToByte(text);
				bool found = false;
				CodeplugData.ScanList scan = null;
				foreach (CodeplugData.ScanList existing in scans)
				{
					if (existing.GetScanId().Equals(scanId))
					{
						found = true;
						scan = existing;
						break;
					}
				}
				if (!found)
				{
					scan = new CodeplugData.ScanList();
					scan.SetScanId(scanId);
					scans.Add(scan);
				}
				scan.SetScanName(ReadChildText(scanNode, StringResolver.GetString(1686946610), string.Empty));
				text = ReadChildText(scanNode, StringResolver.GetString(1686947194), scan.GetFirstPriorityChannel().ToString());
				scan.SetFirstPriorityChannel(Convert.ToUInt16(text));
				text = ReadChildText(scanNode, StringResolver.GetString(1686947136), scan.GetSecondPriorityChannel().ToString());
				scan.SetSecondPriorityChannel(Convert.ToUInt16(text));
				text = ReadChildText(scanNode, StringResolver.GetString(1686947119), scan.GetBeAck().ToString());
				scan.SetBeAck(ParseByte(text));
				text = ReadChildText(scanNode, StringResolver.GetString(1686947134), scan.GetTxChannelId().ToString());
				scan.SetTxChannelId(Convert.ToUInt16(text));
				// A scan entry without the list child throws and fails the whole scan section. The
				// caller ignores that result, so earlier entries are kept.
				XmlNode listNode = scanNode.SelectSingleNode(StringResolver.GetString(1686946800));
				XmlNodeList idNodes = listNode.SelectNodes(StringResolver.GetString(1686946753));
				List<ushort> channelIds = new List<ushort>();
				foreach (XmlNode idNode in idNodes)
				{
					text = ReadNodeText(idNode);
					channelIds.Add(Convert.ToUInt16(text));
				}
				scan.SetChannelIds(channelIds.ToArray());
			}
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadRssiSettings(ref XmlDocument document, CodeplugData.RssiSettings settings)
	{
		try
		{
			XmlNode deviceNode = document.SelectSingleNode(StringResolver.GetString(1686946084));
			XmlNode rssiNode = deviceNode.SelectSingleNode(StringResolver.GetString(1686947083));
			if (rssiNode == null)
			{
				return true;
			}
			// Only the version child is checked here. No RSSI value is read into settings.
			_ = rssiNode[StringResolver.GetString(1686945894)].InnerText;
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadRoamLists(XmlNode node, List<CodeplugData.RoamEntry> roams)
	{
		try
		{
			_ = node[StringResolver.GetString(1686945894)].InnerText;
			XmlNodeList roamNodes = node.SelectNodes(StringResolver.GetString(1686947094));
			foreach (XmlElement roamNode in roamNodes)
			{
				string text = ReadChildText(roamNode, StringResolver.GetString(1686946602), StringResolver.GetString(1686946642));
				byte roamId = Convert.ToByte(text);
				bool found = false;
				CodeplugData.RoamEntry roam = null;
				foreach (CodeplugData.RoamEntry existing in roams)
				{
					if (existing.GetRoamId().Equals(roamId))
					{
						found = true;
						roam = existing;
						break;
					}
				}
				if (!found)
				{
					roam = new CodeplugData.RoamEntry();
					roam.SetRoamId(roamId);
					roams.Add(roam);
				}
				roam.SetRoamName(ReadChildText(roamNode, StringResolver.GetString(1686946610), string.Empty));
				text = ReadChildText(roamNode, StringResolver.GetString(1686947305), roam.GetRssiThreshold().ToString());
				int threshold = Convert.ToInt32(text);
				if (threshold < 0)
				{
					// Negative thresholds are shifted by 120, so -90 becomes 30. A value below
					// -120 stays negative after the shift, and any result outside 0..255 makes
					// Convert.ToByte throw, which fails the whole roam section.
					threshold += 120;
				}
				roam.SetRssiThreshold(Convert.ToByte(threshold));
				XmlNode listNode = roamNode.SelectSingleNode(StringResolver.GetString(1686946800));
				XmlNodeList idNodes = listNode.SelectNodes(StringResolver.GetString(1686946753));
				List<ushort> channelIds = new List<ushort>();
				foreach (XmlNode idNode in idNodes)
				{
					text = ReadNodeText(idNode);
					channelIds.Add(Convert.ToUInt16(text));
				}
				roam.SetChannelIds(channelIds.ToArray());
			}
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadEncryption(ref XmlNode node, CodeplugData.EncryptionSettings settings)
	{
		try
		{
			string text = ReadChildText(node, StringResolver.GetString(1686947324), StringResolver.GetString(1686946642));
			settings.SetEncryptEnable(ParseByte(text));
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ReadKeys(XmlNode node, List<CodeplugData.EncryptionKey> keys)
	{
		try
		{
			_ = node[StringResolver.GetString(1686945894)].InnerText;
			XmlNodeList keyNodes = node.SelectNodes(StringResolver.GetString(1686947276));
			foreach (XmlElement keyNode in keyNodes)
			{
				string text = ReadChildText(keyNode, StringResolver.GetString(1686947294), StringResolver.GetString(1686946642));
				byte keyId = Convert.ToByte(text);
				bool found = false;
				CodeplugData.EncryptionKey key = null;
				foreach (CodeplugData.EncryptionKey existing in keys)
				{
					if (existing.GetKeyId().Equals(keyId))
					{
						found = true;
						key = existing;
						break;
					}
				}
				if (!found)
				{
					key = new CodeplugData.EncryptionKey();
					key.SetKeyId(keyId);
					keys.Add(key);
				}
				key.SetAlias(ReadChildText(keyNode, StringResolver.GetString(1686946610), string.Empty));
				// A missing key value falls back to the same text used as the numeric zero
				// default.
				key.SetKeyValue(ReadChildText(keyNode, StringResolver.GetString(1686947244), StringResolver.GetString(1686946534)));
				text = ReadChildText(keyNode, StringResolver.GetString(1686946602), StringResolver.GetString(1686946534));
				// The key code is stored under the same element name used for other entries' ids,
				// which matches the order in WriteKey.
				key.SetKeyCode(Convert.ToByte(text));
			}
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool ParseOnOff(string text)
	{
		bool result = false;
		if (!bool.TryParse(text, out result))
		{
			// Text that is not a .NET boolean counts as on only when it equals the marker also
			// written as the section version value. Everything else counts as off.
			result = text == StringResolver.GetString(1686947238);
		}
		return result;
	}

	private static byte ParseByte(string text)
	{
		byte result = 0;
		if (!byte.TryParse(text, out result))
		{
			// This accepts numeric text or "True"/"False", giving 1 or 0. Any other text,
			// including empty, throws FormatException.
			result = Convert.ToBoolean(text) ? (byte)1 : (byte)0;
		}
		return result;
	}

	public static bool SaveCodeplug(Form owner)
	{
		try
		{
			if (owner != null && owner.IsMdiContainer && owner.ActiveMdiChild != null)
			{
				CodeplugData data = null;
				string filePath = string.Empty;
				// Any active child that is not MainForm2 is treated as ProgramEditorForm. Any
				// other form type would make the cast return null and throw inside the try, so the
				// save returns false.
				if (owner.ActiveMdiChild is MainForm2)
				{
					MainForm2 mainForm = owner.ActiveMdiChild as MainForm2;
					filePath = mainForm.GetFilePath();
					data = FromCodeplug(mainForm.Document);
				}
				else
				{
					ProgramEditorForm editorForm = owner.ActiveMdiChild as ProgramEditorForm;
					filePath = editorForm.GetFilePath();
					data = FromDeviceSettings(editorForm.Project);
				}
				if (data != null)
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.InitialDirectory = AppPaths.GetUserDataFolder();
					saveFileDialog.FileName = Path.GetFileNameWithoutExtension(filePath);
					saveFileDialog.Filter = "XML (*.xml)|*.xml";
					saveFileDialog.ValidateNames = true;
					saveFileDialog.AddExtension = true;
					saveFileDialog.CreatePrompt = false;
					string fileName;
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						fileName = saveFileDialog.FileName;
					}
					else
					{
						return false;
					}
					MemoryStream memoryStream = new MemoryStream();
					XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
					xmlWriterSettings.Indent = true;
					xmlWriterSettings.NewLineChars = Environment.NewLine;
					XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement(StringResolver.GetString(1686946084));
					// WriteProgram is called after the root element is opened, and the root is
					// closed only on success.
					if (WriteProgram(xmlWriter, data))
					{
						xmlWriter.WriteEndElement();
						xmlWriter.WriteEndDocument();
						xmlWriter.Flush();
						xmlWriter.Close();
						// The crypto key is set before encrypting, just as ReadFile sets it on
						// open.
						CryptoProvider.SetAesKeyFromText(string.Empty);
						List<byte> output = new List<byte>();
						byte[] header = new byte[16];
						byte[] headerText = Encoding.ASCII.GetBytes(StringResolver.GetString(1686947262));
						headerText.CopyTo(header, 0);
						byte[] content = new byte[(int)memoryStream.Length];
						memoryStream.Seek(0L, SeekOrigin.Begin);
						memoryStream.Read(content, 0, (int)memoryStream.Length);
						memoryStream.Dispose();
						// Only the XML bytes are written to the file. The header bytes built above
						// are never added to the output.
						CryptoProvider.AesEncrypt(content);
						output.AddRange(content);
						byte[] bytes = output.ToArray();
						FileStream fileStream = new FileStream(fileName, FileMode.Create);
						fileStream.Write(bytes, 0, bytes.Length);
						fileStream.Close();
						return true;
					}
					// On failure the user sees the looked-up message, and the partial document is
					// closed and discarded without writing a file.
					MessageBox.Show(owner, RadioModelCatalog.LookupTable[StringResolver.GetString(1686947211)]);
					xmlWriter.WriteEndDocument();
					xmlWriter.Flush();
					xmlWriter.Close();
					memoryStream.Dispose();
				}
			}
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static CodeplugData FromCodeplug(Codeplug codeplug)
	{
		CodeplugBuilder builder = new CodeplugBuilder();
		CodeplugData data = new CodeplugData();
		data.model = new CodeplugData.ModelInfo();
		data.model.SetModelCode(codeplug.ConnectionState().ModelCode);
		data.model.SetMaximum(codeplug.ConnectionState().Frequency.Maximum);
		data.model.SetMinimum(codeplug.ConnectionState().Frequency.Minimum);
		data.repeater = new CodeplugData.RepeaterSettings();
		data.repeater.SetRepeaterId(codeplug.DmrBasic().ulRepeatorId);
		data.repeater.SetVoxLevel(codeplug.GlobalSettings().ucVoxLevel);
		data.dmrEncryption = new CodeplugData.EncryptionSettings();
		data.dmrEncryption.SetEncryptEnable(codeplug.DmrEncryptKey().ubEncryptEnable);
		data.dmrKeys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T item in codeplug.DmrEncryptKeysT())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.dmrKeys.Add(key);
		}
		data.dmrArc4Keys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T_ARC4 item in codeplug.DmrArc4Keys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.dmrArc4Keys.Add(key);
		}
		data.dmrAesKeys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930_Model.DBT_DMR_ENCRYPT_KEY_T_AES item in codeplug.DmrAesKeys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.dmrAesKeys.Add(key);
		}
		// Null analog fields make WriteProgram skip every analog encryption and key section for
		// this editor family.
		data.analogEncryption = null;
		data.analogKeys = null;
		data.analogArc4Keys = null;
		data.analogAesKeys = null;
		data.contacts = new List<CodeplugData.ContactEntry>();
		ContactManager contactManager = new ContactManager();
		bool contactAdv = codeplug.ConnectionState().ContactAdv;
		bool fullNumber = codeplug.DmrBasic().ucCallMode == 2;
		foreach (TD930_Model.DBT_DCONTACT item in codeplug.DigitalContacts())
		{
			CodeplugData.ContactEntry contact = new CodeplugData.ContactEntry();
			contact.SetContactId(item.usContactId);
			int callType = 0;
			int callNumber = 0;
			contactManager.DecodeCallerId(item.ulCallerId, ref callType, ref callNumber, contactAdv, fullNumber);
			contact.SetCallType(callType);
			contact.SetCallNumber(callNumber);
			contact.SetName(item.strName);
			data.contacts.Add(contact);
		}
		data.rxGroups = new List<CodeplugData.RxGroup>();
		foreach (TD930_Model.DBT_RX_GROUP_LIST item in codeplug.RxGroupLists())
		{
			CodeplugData.RxGroup group = new CodeplugData.RxGroup();
			group.SetGroupId(item.ucRglId);
			group.SetName(item.strName);
			group.SetMemberIds(item.usnGroupArray);
			data.rxGroups.Add(group);
		}
		data.zones = new List<CodeplugData.Zone>();
		foreach (TD930_Model.DBT_ZONE item in codeplug.Zones())
		{
			CodeplugData.Zone zone = new CodeplugData.Zone();
			zone.SetZoneId(item.ucZoneId);
			zone.SetZoneName(item.strName);
			zone.SetChannelIds(item.usnChArray);
			int index = 0;
			foreach (TD930_Model.DBT_CHANNEL channel in item.LstZoneChannel)
			{
				// SetChannelIds stores the array reference. These writes therefore go straight
				// into item.usnChArray, putting the ids from LstZoneChannel in the first slots and
				// leaving the later slots as they were.
				zone.GetChannelIds()[index++] = channel.usChId;
			}
			data.zones.Add(zone);
		}
		data.channels = new List<CodeplugData.Channel>();
		foreach (TD930_Model.DBT_CHANNEL item in codeplug.Channels())
		{
			CodeplugData.Channel channel = new CodeplugData.Channel();
			channel.SetChannelId(item.usChId);
			channel.SetName(item.strName);
			channel.SetRxFrequency(item.ulRxFre);
			channel.SetTxFrequency(item.ulTxFre);
			channel.SetChannelType(item.ucChType);
			channel.SetScanOrRoamId(item.ucScanOrRoamId);
			channel.SetColorCode(item.tDigital.ucCcId);
			channel.SetTimeSlot(item.tDigital.ucSelectSlot);
			channel.SetEncrypt(item.tDigital.digitalPart3.ubEncrypt);
			channel.SetEncryptKeyId(item.tDigital.ucEncryptKeyId);
			channel.SetEncryptType(item.tDigital.digitalPart3.ueEncryptType);
			channel.SetDecryptMultiKey(item.tDigital.digitalPart3.ubDecryptMultiKey);
			channel.SetEncryptRandomKey(item.tDigital.digitalPart3.ubEncryptRandomKey);
			channel.SetRxGroupListId(item.tDigital.ucRxGroupListId);
			channel.SetDefaultContactId(item.tDigital.usDefContactId);
			channel.SetChannelAccess(item.ueChAcess);
			data.channels.Add(channel);
		}
		data.scanTiming = new CodeplugData.ScanTiming();
		data.scanTiming.SetScanHoldTime(codeplug.ScanBasic().usScanHoldTime);
		data.scanTiming.SetScanSampleTime(codeplug.ScanBasic().usScanSampleTime);
		data.scanLists = new List<CodeplugData.ScanList>();
		foreach (TD930_Model.DBT_SCAN item in codeplug.ScanLists())
		{
			CodeplugData.ScanList scan = new CodeplugData.ScanList();
			scan.SetScanId(item.ucScanId);
			scan.SetBeAck(item.ucBeAck);
			scan.SetScanHoldTime(item.usScanHoldTime);
			scan.SetFirstPriorityChannel(item.usFirstPriChId);
			scan.SetSecondPriorityChannel(item.usSecondPriChId);
			scan.SetTxChannelId(item.usTxChId);
			scan.SetScanName(item.strName);
			scan.SetChannelIds(item.usnChArray);
			data.scanLists.Add(scan);
		}
		data.rssiSettings = new CodeplugData.RssiSettings();
		data.rssiSettings.SetRssiCheckTime(codeplug.RoamBasic().ucRssiCheckTime);
		data.roamLists = new List<CodeplugData.RoamEntry>();
		foreach (TD930_Model.DBT_ROAM item in codeplug.RoamLists())
		{
			CodeplugData.RoamEntry roam = new CodeplugData.RoamEntry();
			roam.SetRoamId(item.ucRoamId);
			roam.SetRssiThreshold(item.ucRssiThreshold);
			roam.SetRoamName(item.strName);
			roam.SetChannelIds(item.usnChArray);
			data.roamLists.Add(roam);
		}
		return data;
	}

	private static CodeplugData FromDeviceSettings(DeviceSettings settings)
	{
		CodeplugBuilder builder = new CodeplugBuilder();
		CodeplugData data = new CodeplugData();
		data.model = new CodeplugData.ModelInfo();
		data.model.SetModelCode(settings.Transport().ModelCode);
		data.model.SetMaximum(settings.Transport().Frequency.Maximum);
		data.model.SetMinimum(settings.Transport().Frequency.Minimum);
		data.repeater = new CodeplugData.RepeaterSettings();
		data.repeater.SetRepeaterId(settings.NsDmrSetting().ulRepeatorId);
		data.repeater.SetVoxLevel(settings.PsGeneralSettings().ucVoxLevel);
		data.dmrEncryption = new CodeplugData.EncryptionSettings();
		data.dmrEncryption.SetEncryptEnable(settings.NsEncryptSet().ucEncryptEnable);
		data.dmrKeys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T item in settings.NsDmrEncryptKeys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.dmrKeys.Add(key);
		}
		data.dmrArc4Keys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_ARC4 item in settings.NsDmrArc4Keys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.dmrArc4Keys.Add(key);
		}
		data.dmrAesKeys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930DT_Model.NS_DBT_DMR_ENCRYPT_KEY_T_AES item in settings.NsDmrAesKeys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.dmrAesKeys.Add(key);
		}
		data.analogEncryption = new CodeplugData.EncryptionSettings();
		data.analogEncryption.SetEncryptEnable(settings.CsDmrEncryptKey().ubEncryptEnable);
		data.analogKeys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T item in settings.CsDmrEncryptKeys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.analogKeys.Add(key);
		}
		data.analogArc4Keys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_ARC4 item in settings.CsDmrArc4Keys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.analogArc4Keys.Add(key);
		}
		data.analogAesKeys = new List<CodeplugData.EncryptionKey>();
		foreach (TD930DT_Model.CS_DBT_DMR_ENCRYPT_KEY_T_AES item in settings.CsDmrAesKeys())
		{
			CodeplugData.EncryptionKey key = new CodeplugData.EncryptionKey();
			key.SetKeyId(item.ucKeyId);
			key.SetKeyCode(item.ucKeyCode);
			key.SetKeyValue(builder.BytesToDecimalText(item.ucKeyValue));
			key.SetAlias(builder.DecodeUnicodeText(item.ucKeyAlias));
			key.SetEnabled(true);
			data.analogAesKeys.Add(key);
		}
		data.contacts = new List<CodeplugData.ContactEntry>();
		ContactManager contactManager = new ContactManager();
		bool contactAdv = settings.Transport().ContactAdv;
		bool fullNumber = settings.NsDmrSetting().ucCallMode == 2;
		foreach (TD930DT_Model.NS_DBT_DCONTACT item in settings.NsDigitalContacts())
		{
			CodeplugData.ContactEntry contact = new CodeplugData.ContactEntry();
			contact.SetContactId(item.usContactId);
			int callType = 0;
			int callNumber = 0;
			contactManager.DecodeCallerId(item.ulCallerId, ref callType, ref callNumber, contactAdv, fullNumber);
			contact.SetCallType(callType);
			contact.SetCallNumber(callNumber);
			contact.SetName(item.strDContactName);
			data.contacts.Add(contact);
		}
		// This editor family also exports its extra contact list and group list, which are written
		// as separate sections.
		data.contactList = new List<CodeplugData.ContactEntry>();
		foreach (TD930DT_Model.CS_DBT_DMRCONTACT_LIST item in settings.CsDmrContactLists())
		{
			CodeplugData.ContactEntry contact = new CodeplugData.ContactEntry();
			contact.SetContactId(item.ucContactID);
			contact.SetCallType((int)item.ucCallType);
			contact.SetCallNumber((int)item.ucCallID);
			contact.SetName(builder.DecodeUnicodeText(item.ucnName));
			data.contactList.Add(contact);
		}
		data.rxGroups = new List<CodeplugData.RxGroup>();
		foreach (TD930DT_Model.NS_DBT_RXGROUP item in settings.NsRxGroups())
		{
			CodeplugData.RxGroup group = new CodeplugData.RxGroup();
			group.SetGroupId(item.ucRglId);
			group.SetName(item.strRXName);
			group.SetMemberIds(item.usnGroupArray);
			data.rxGroups.Add(group);
		}
		data.groupLists = new List<CodeplugData.RxGroup>();
		foreach (TD930DT_Model.CS_DBT_GROUP item in settings.CsGroups())
		{
			CodeplugData.RxGroup group = new CodeplugData.RxGroup();
			group.SetGroupId(item.ucGroupID);
			group.SetName(builder.DecodeUnicodeText(item.ucnName));
			group.SetMemberIds(item.usnContactArray);
			data.groupLists.Add(group);
		}
		data.zones = new List<CodeplugData.Zone>();
		foreach (TD930DT_Model.NS_DBT_ZONE item in settings.NsZones())
		{
			CodeplugData.Zone zone = new CodeplugData.Zone();
			zone.SetZoneId(item.ucZoneId);
			zone.SetZoneName(item.strZoneName);
			zone.SetChannelIds(item.usnChArray);
			int index = 0;
			foreach (TD930DT_Model.NS_DBT_CHANNEL channel in item.LstChannel)
			{
				// SetChannelIds keeps the reference here too, so this overwrites the leading
				// entries of item.usnChArray in place.
				zone.GetChannelIds()[index++] = channel.usChId;
			}
			data.zones.Add(zone);
		}
		data.channels = new List<CodeplugData.Channel>();
		foreach (TD930DT_Model.NS_DBT_CHANNEL item in settings.NsChannels())
		{
			CodeplugData.Channel channel = new CodeplugData.Channel();
			channel.SetChannelId(item.usChId);
			channel.SetName(item.strName);
			channel.SetRxFrequency(item.ulRxFre);
			channel.SetTxFrequency(item.ulTxFre);
			channel.SetChannelType(item.ucChType);
			channel.SetScanOrRoamId(item.ucScanOrRoamId);
			channel.SetColorCode(item.tDigital.ucCcId);
			channel.SetTimeSlot(item.tDigital.ucSelectSlot);
			channel.SetEncrypt(item.tDigital.digitalPart3.ubEncrypt);
			channel.SetEncryptKeyId(item.tDigital.ucEncryptKeyId);
			channel.SetEncryptType(item.tDigital.digitalPart3.ueEncryptType);
			channel.SetDecryptMultiKey(item.tDigital.digitalPart3.ueMultikey);
			channel.SetEncryptRandomKey(item.tDigital.digitalPart3.ueRandomkey);
			channel.SetRxGroupListId(item.tDigital.ucRxGroupListId);
			channel.SetDefaultContactId(item.tDigital.usDefContactId);
			channel.SetChannelAccess(item.ueChAcess);
			data.channels.Add(channel);
		}
		data.scanTiming = new CodeplugData.ScanTiming();
		data.scanTiming.SetScanSampleTime(settings.NsScanSetting().usScanSampleTime);
		data.scanLists = new List<CodeplugData.ScanList>();
		foreach (TD930DT_Model.NS_DBT_SCAN_LIST item in settings.NsScanLists())
		{
			CodeplugData.ScanList scan = new CodeplugData.ScanList();
			scan.SetScanId(item.ucScanId);
			scan.SetBeAck(item.ucBeAck);
			scan.SetScanHoldTime(item.usScanHoldTime);
			scan.SetFirstPriorityChannel(item.usFirstPriChId);
			scan.SetSecondPriorityChannel(item.usSecondPriChId);
			scan.SetTxChannelId(item.usTxChId);
			scan.SetScanName(item.strScanName);
			scan.SetChannelIds(item.usnChArray);
			data.scanLists.Add(scan);
		}
		// Null RSSI and roam fields make WriteProgram omit those sections for this editor family.
		data.rssiSettings = null;
		data.roamLists = null;
		return data;
	}

	private static bool WriteProgram(XmlWriter writer, CodeplugData data)
	{
		try
		{
			if (!WriteToolId(writer))
			{
				return false;
			}
			if (!WriteModel(writer, data.model))
			{
				return false;
			}
			if (!WriteRepeater(writer, data.repeater))
			{
				return false;
			}
			writer.WriteStartElement(StringResolver.GetString(1686946111));
			writer.WriteStartElement(StringResolver.GetString(1686946055));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.ContactEntry contact in data.contacts)
			{
				if (!WriteContact(writer, contact))
				{
					return false;
				}
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
			// FromCodeplug leaves contactList as the empty list from the constructor, so this
			// section is still written, with no entries.
			if (data.contactList != null)
			{
				writer.WriteStartElement(StringResolver.GetString(1686947230));
				writer.WriteStartElement(StringResolver.GetString(1686946055));
				WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
				foreach (CodeplugData.ContactEntry contact in data.contactList)
				{
					if (!WriteContact(writer, contact))
					{
						return false;
					}
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			writer.WriteStartElement(StringResolver.GetString(1686946586));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.RxGroup group in data.rxGroups)
			{
				if (!WriteRxGroup(writer, group))
				{
					return false;
				}
			}
			writer.WriteEndElement();
			if (data.groupLists != null)
			{
				writer.WriteStartElement(StringResolver.GetString(1686946912));
				WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
				foreach (CodeplugData.RxGroup group in data.groupLists)
				{
					// Each group-list entry gets an outer element of the same name, wrapped around
					// the element WriteRxGroup opens itself.
					writer.WriteStartElement(StringResolver.GetString(1686946786));
					if (!WriteRxGroup(writer, group))
					{
						return false;
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			writer.WriteStartElement(StringResolver.GetString(1686946284));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.Zone zone in data.zones)
			{
				writer.WriteStartElement(StringResolver.GetString(1686946774));
				WriteZone(writer, zone);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686946297));
			// Channels use a different version value from the other sections. ReadChannel compares
			// the count field against 500 to choose the encryption-type layout.
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686946890));
			foreach (CodeplugData.Channel channel in data.channels)
			{
				writer.WriteStartElement(StringResolver.GetString(1686946729));
				WriteChannel(writer, channel);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686946437));
			if (!WriteScanTiming(writer, data.scanTiming))
			{
				return false;
			}
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686946241));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.ScanList scan in data.scanLists)
			{
				if (!WriteScanList(writer, scan))
				{
					return false;
				}
			}
			writer.WriteEndElement();
			if (data.rssiSettings != null)
			{
				writer.WriteStartElement(StringResolver.GetString(1686947083));
				if (!WriteRssiSettings(writer, data.rssiSettings))
				{
					return false;
				}
				writer.WriteEndElement();
			}
			if (data.roamLists != null)
			{
				writer.WriteStartElement(StringResolver.GetString(1686946222));
				WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
				foreach (CodeplugData.RoamEntry roam in data.roamLists)
				{
					if (!WriteRoam(writer, roam))
					{
						return false;
					}
				}
				writer.WriteEndElement();
			}
			writer.WriteStartElement(StringResolver.GetString(1686946235));
			if (!WriteEncryption(writer, data.dmrEncryption))
			{
				return false;
			}
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686946177));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.EncryptionKey key in data.dmrKeys)
			{
				if (!WriteKey(writer, key))
				{
					return false;
				}
			}
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686945912));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.EncryptionKey key in data.dmrArc4Keys)
			{
				if (!WriteKey(writer, key))
				{
					return false;
				}
			}
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686945884));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			foreach (CodeplugData.EncryptionKey key in data.dmrAesKeys)
			{
				if (!WriteKey(writer, key))
				{
					return false;
				}
			}
			writer.WriteEndElement();
			// The analog sections are written only as one block. The key lists inside are assumed
			// non-null whenever analogEncryption is set.
			if (data.analogEncryption != null)
			{
				writer.WriteStartElement(StringResolver.GetString(1686945831));
				if (!WriteEncryption(writer, data.analogEncryption))
				{
					return false;
				}
				writer.WriteEndElement();
				writer.WriteStartElement(StringResolver.GetString(1686945807));
				WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
				foreach (CodeplugData.EncryptionKey key in data.analogKeys)
				{
					if (!WriteKey(writer, key))
					{
						return false;
					}
				}
				writer.WriteEndElement();
				writer.WriteStartElement(StringResolver.GetString(1686945819));
				WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
				foreach (CodeplugData.EncryptionKey key in data.analogArc4Keys)
				{
					if (!WriteKey(writer, key))
					{
						return false;
					}
				}
				writer.WriteEndElement();
				writer.WriteStartElement(StringResolver.GetString(1686946022));
				WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
				foreach (CodeplugData.EncryptionKey key in data.analogAesKeys)
				{
					if (!WriteKey(writer, key))
					{
						return false;
					}
				}
				writer.WriteEndElement();
			}
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteToolId(XmlWriter writer)
	{
		try
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			// A missing product attribute leads to a null dereference. The method then returns
			// false and the save is aborted.
			AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)Attribute.GetCustomAttribute(executingAssembly, typeof(AssemblyProductAttribute));
			string product = productAttribute.Product.ToString();
			WriteElement(writer, StringResolver.GetString(1686946908), product);
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteModel(XmlWriter writer, CodeplugData.ModelInfo model)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686946033));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			writer.WriteStartElement(StringResolver.GetString(1686945986));
			WriteElement(writer, StringResolver.GetString(1686946006), model.GetModelCode());
			writer.WriteEndElement();
			writer.WriteStartElement(StringResolver.GetString(1686945958));
			WriteElement(writer, StringResolver.GetString(1686945971), model.GetMinimum().ToString());
			WriteElement(writer, StringResolver.GetString(1686945921), model.GetMaximum().ToString());
			writer.WriteEndElement();
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteRepeater(XmlWriter writer, CodeplugData.RepeaterSettings repeater)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686945943));
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			string name = StringResolver.GetString(1686946685);
			WriteElement(writer, name, repeater.GetRepeaterId().ToString());
			name = StringResolver.GetString(1686946653);
			WriteElement(writer, name, repeater.GetVoxLevel().ToString());
			writer.WriteEndElement();
			return true;
		}
		catch (Exception)
		{
		}
		return false;
	}

	private static bool WriteContact(XmlWriter writer, CodeplugData.ContactEntry contact)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686949611));
			WriteElement(writer, StringResolver.GetString(1686946602), contact.GetContactId().ToString());
			// The name is converted straight to a string, so a null name throws and the save
			// fails.
			WriteElement(writer, StringResolver.GetString(1686946610), contact.GetName().ToString());
			WriteElement(writer, StringResolver.GetString(1686946565), contact.GetCallNumber().ToString());
			WriteElement(writer, StringResolver.GetString(1686946595), contact.GetCallType().ToString());
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteRxGroup(XmlWriter writer, CodeplugData.RxGroup group)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686946786));
			WriteElement(writer, StringResolver.GetString(1686946602), group.GetGroupId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946610), group.GetName().ToString());
			writer.WriteStartElement(StringResolver.GetString(1686946800));
			for (int i = 0; i < group.GetMemberIds().Length; i++)
			{
				WriteElement(writer, StringResolver.GetString(1686946753), group.GetMemberIds()[i].ToString());
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteZone(XmlWriter writer, CodeplugData.Zone zone)
	{
		try
		{
			WriteElement(writer, StringResolver.GetString(1686946602), zone.GetZoneId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946610), zone.GetZoneName().ToString());
			writer.WriteStartElement(StringResolver.GetString(1686946800));
			for (int i = 0; i < zone.GetChannelIds().Length; i++)
			{
				WriteElement(writer, StringResolver.GetString(1686946753), zone.GetChannelIds()[i].ToString());
			}
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteChannel(XmlWriter writer, CodeplugData.Channel channel)
	{
		try
		{
			WriteElement(writer, StringResolver.GetString(1686946602), channel.GetChannelId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946610), channel.GetName().ToString());
			WriteElement(writer, StringResolver.GetString(1686946699), channel.GetChannelType().ToString());
			WriteElement(writer, StringResolver.GetString(1686946751), channel.GetChannelAccess().ToString());
			// This is the inverse of the read scaling: 438500000 / 1000000.0 gives "438.5". It is
			// formatted with the current culture, which must match the culture used when the file
			// is read back.
			WriteElement(writer, StringResolver.GetString(1686946708), (channel.GetRxFrequency() / 1000000.0).ToString());
			WriteElement(writer, StringResolver.GetString(1686946416), channel.GetScanOrRoamId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946406), (channel.GetTxFrequency() / 1000000.0).ToString());
			WriteElement(writer, StringResolver.GetString(1686946375), channel.GetColorCode().ToString());
			WriteElement(writer, StringResolver.GetString(1686946523), channel.GetDefaultContactId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946464), channel.GetTimeSlot().ToString());
			WriteElement(writer, StringResolver.GetString(1686946491), channel.GetRxGroupListId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946391), channel.GetEncrypt().ToString());
			WriteElement(writer, StringResolver.GetString(1686946339), channel.GetDecryptMultiKey().ToString());
			WriteElement(writer, StringResolver.GetString(1686946319), channel.GetEncryptRandomKey().ToString());
			WriteElement(writer, StringResolver.GetString(1686946331), channel.GetEncryptKeyId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946552), channel.GetEncryptType().ToString());
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteScanTiming(XmlWriter writer, CodeplugData.ScanTiming timing)
	{
		try
		{
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			WriteElement(writer, StringResolver.GetString(1686946448), timing.GetScanSampleTime().ToString());
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteScanList(XmlWriter writer, CodeplugData.ScanList scan)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686947175));
			WriteElement(writer, StringResolver.GetString(1686946602), scan.GetScanId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946610), scan.GetScanName().ToString());
			WriteElement(writer, StringResolver.GetString(1686947194), scan.GetFirstPriorityChannel().ToString());
			WriteElement(writer, StringResolver.GetString(1686947136), scan.GetSecondPriorityChannel().ToString());
			WriteElement(writer, StringResolver.GetString(1686947119), scan.GetBeAck().ToString());
			WriteElement(writer, StringResolver.GetString(1686947134), scan.GetTxChannelId().ToString());
			writer.WriteStartElement(StringResolver.GetString(1686946800));
			for (int i = 0; i < scan.GetChannelIds().Length; i++)
			{
				WriteElement(writer, StringResolver.GetString(1686946753), scan.GetChannelIds()[i].ToString());
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteRssiSettings(XmlWriter writer, CodeplugData.RssiSettings settings)
	{
		try
		{
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			WriteElement(writer, StringResolver.GetString(1686947305), settings.GetRssiCheckTime().ToString());
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteRoam(XmlWriter writer, CodeplugData.RoamEntry roam)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686947094));
			WriteElement(writer, StringResolver.GetString(1686946602), roam.GetRoamId().ToString());
			WriteElement(writer, StringResolver.GetString(1686946610), roam.GetRoamName().ToString());
			WriteElement(writer, StringResolver.GetString(1686947305), roam.GetRssiThreshold().ToString());
			writer.WriteStartElement(StringResolver.GetString(1686946800));
			for (int i = 0; i < roam.GetChannelIds().Length; i++)
			{
				WriteElement(writer, StringResolver.GetString(1686946753), roam.GetChannelIds()[i].ToString());
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteEncryption(XmlWriter writer, CodeplugData.EncryptionSettings settings)
	{
		try
		{
			WriteElement(writer, StringResolver.GetString(1686945894), StringResolver.GetString(1686947238));
			WriteElement(writer, StringResolver.GetString(1686947324), settings.GetEncryptEnable().ToString());
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	private static bool WriteKey(XmlWriter writer, CodeplugData.EncryptionKey key)
	{
		try
		{
			writer.WriteStartElement(StringResolver.GetString(1686947276));
			// The key code goes under the id element name and the key id under its own element,
			// mirroring ReadKeys.
			WriteElement(writer, StringResolver.GetString(1686946602), key.GetKeyCode().ToString());
			WriteElement(writer, StringResolver.GetString(1686946610), key.GetAlias().ToString());
			WriteElement(writer, StringResolver.GetString(1686947244), key.GetKeyValue());
			WriteElement(writer, StringResolver.GetString(1686947294), key.GetKeyId().ToString());
			writer.WriteEndElement();
			return true;
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		return false;
	}

	/// <summary>
	/// WriteValue is given a string, so the text is written escaped as it is.
	/// </summary>
	private static void WriteElement(XmlWriter writer, string name, string value)
	{
		writer.WriteStartElement(name);
		writer.WriteValue(value);
		writer.WriteEndElement();
	}
}
