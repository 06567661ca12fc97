/*
 * Saves a radio's settings records and an optional list of RF data entries to a text file, with
 * one encrypted hex string per line, and loads such files back into a DeviceSettings. Saving walks
 * record ids from 1 to the last id the handler reports, reads each accessible record through
 * CodeplugDbHandler, wraps it in an operation packet and encrypts it; RF data follows after a
 * marker line. Loading reverses this: lines before the marker are written into the settings by id,
 * lines after it become RF data, and the loaded lists are then padded and filtered. The model code
 * picks the V1 or V2 id path for both saving and loading.
 */
using BFDX_Common;
using Protocol_Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TD930_Model;
using TD930DT_Model;

public static class RecordFileWriter
{
	/// <summary>
	/// Plain-text separator line; every line after it is treated as serialized RF data rather than
	/// a settings record.
	/// </summary>
	private static string rfDataMarker;

	static RecordFileWriter()
	{
		RecordFileWriter.rfDataMarker = "RDMASHEETSPACK";
	}

	public static void SaveRecordsToFile(string filePath, DeviceSettings settings, IList<DBT_RF_DATA_DT> rfDataList)
	{
		// A model code that passes IsLegacyModelCode goes to the V2-id path (SaveRecordsModern);
		// all others use the V1-id path. LoadRecordsFromFile makes the same choice, so a file is
		// read back with the id set it was written with only when the same model code is used.
		if (RadioModelCatalog.IsLegacyModelCode(settings.Transport().ModelCode))
		{
			RecordFileWriter.SaveRecordsModern(filePath, settings, rfDataList);
		}
		else
		{
			RecordFileWriter.SaveRecordsLegacy(filePath, settings, rfDataList);
		}
	}

	public static void SaveRecordsLegacy(string filePath, DeviceSettings settings, IList<DBT_RF_DATA_DT> rfDataList)
	{
		DeviceProgrammingIds.DeviceDbIdV1 recordId;
		byte[] record;
		byte[] encrypted;
		IList<string> lines;
		int id;
		byte[] updateRecord;
		FrameBuilder frameBuilder = new FrameBuilder();
		DeviceSession deviceSession = new DeviceSession();
		CryptoProvider.SetAesKeyFromText(string.Empty);
		TXTManager txtManager = new TXTManager();
		int recordIndex = 0;
		recordId = DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_NONE;
		record = null;
		CodeplugDbHandler dbHandler = new CodeplugDbHandler();
		byte version = settings.Transport().Version;
		// Updates the settings' analog channel ids before any record is read, so the saved records
		// reflect them; the V2 path does not do this.
		deviceSession.RefreshAnalogChannelIds(settings);
		lines = new List<string>();
		// Upper bound of the walk over V1 ids; each id from 1 to this value inclusive is tried in
		// turn.
		int lastId = dbHandler.GetStartCode();
		id = 1;
		while (id <= lastId)
		{
			// ReadRecords can change recordCount through its ref argument, so it is reset to 1 for
			// each id; one id's count never carries into the next.
			int recordCount = 1;
			recordIndex = 0;
			recordId = (DeviceProgrammingIds.DeviceDbIdV1)id;
			// Skips ids the handler rejects for this version, as well as Dev_R_PK and Dev_W_PK,
			// which are never written to the file.
			if (dbHandler.CanAccessRecord((ushort)recordId, version) && recordId != DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_R_PK && recordId != DeviceProgrammingIds.DeviceDbIdV1.CPS_DB_ID_Dev_W_PK)
			{
				DeviceProgrammingIds.DeviceOperationKind operation = (DeviceProgrammingIds.DeviceOperationKind)dbHandler.GetRecordType(recordId);
				switch (operation)
				{
					// Only index 0 is read for an update record; a null read leaves no line for
					// this id.
					case DeviceProgrammingIds.DeviceOperationKind.O_UPDATE:
					{
						updateRecord = dbHandler.ReadRecords(recordId, settings, 0, ref recordCount);
						if (updateRecord == null)
						{
							break;
						}
						updateRecord = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, updateRecord);
						encrypted = CryptoProvider.AesEncrypt(updateRecord);
						lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
						break;
					}
					// The index-0 read reports the entry count, which is copied to totalCount so
					// that later reads updating recordCount cannot change the loop bound. A count
					// of 3 writes indices 0, 1 and 2. A null entry is skipped, while a null at
					// index 0 skips the whole id.
					case DeviceProgrammingIds.DeviceOperationKind.O_INSERT:
					{
						record = dbHandler.ReadRecords(recordId, settings, 0, ref recordCount);
						if (record != null)
						{
							record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
							int totalCount = recordCount;
							encrypted = CryptoProvider.AesEncrypt(record);
							lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
							for (int i = 1; i < totalCount; i++)
							{
								recordIndex = i;
								record = dbHandler.ReadRecords(recordId, settings, recordIndex, ref recordCount);
								if (record != null)
								{
									record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
									encrypted = CryptoProvider.AesEncrypt(record);
									lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
								}
							}
							break;
						}
						else
						{
							break;
						}
					}
					// Any other operation kind writes nothing for this id.
					default:
					{
						break;
					}
				}
			}
			id++;
		}
		// The marker is added only when RF data exists, so a file without it holds settings
		// records alone.
		if (rfDataList != null && rfDataList.Count > 0)
		{
			lines.Add(RecordFileWriter.rfDataMarker);
			foreach (DBT_RF_DATA_DT rfData in rfDataList)
			{
				record = frameBuilder.SerializeRfDataDt(rfData);
				encrypted = CryptoProvider.AesEncrypt(record);
				lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
			}
		}
		// With no lines at all, an existing file is left as it is; otherwise it is deleted and
		// fully rewritten.
		if (lines.Count > 0)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
			txtManager.WriteTxt(filePath, lines);
		}
	}

	/// <summary>
	/// Same steps as SaveRecordsLegacy, but over DeviceDbIdV2 ids up to GetEndCode and without
	/// refreshing analog channel ids first.
	/// </summary>
	public static void SaveRecordsModern(string filePath, DeviceSettings settings, IList<DBT_RF_DATA_DT> rfDataList)
	{
		DeviceProgrammingIds.DeviceDbIdV2 recordId;
		byte[] record;
		byte[] encrypted;
		IList<string> lines;
		int id;
		byte[] updateRecord;
		FrameBuilder frameBuilder = new FrameBuilder();
		DeviceSession deviceSession = new DeviceSession();
		CryptoProvider.SetAesKeyFromText(string.Empty);
		TXTManager txtManager = new TXTManager();
		int recordIndex = 0;
		recordId = DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_NONE;
		record = null;
		CodeplugDbHandler dbHandler = new CodeplugDbHandler();
		byte version = settings.Transport().Version;
		lines = new List<string>();
		int lastId = dbHandler.GetEndCode();
		id = 1;
		while (id <= lastId)
		{
			int recordCount = 1;
			recordIndex = 0;
			recordId = (DeviceProgrammingIds.DeviceDbIdV2)id;
			if (dbHandler.CanAccessRecord((ushort)recordId, version) && recordId != DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_R_PK && recordId != DeviceProgrammingIds.DeviceDbIdV2.CPS_DB_ID_Dev_W_PK)
			{
				DeviceProgrammingIds.DeviceOperationKind operation = (DeviceProgrammingIds.DeviceOperationKind)dbHandler.GetRecordType(recordId);
				switch (operation)
				{
					case DeviceProgrammingIds.DeviceOperationKind.O_UPDATE:
					{
						updateRecord = dbHandler.ReadRecords(recordId, settings, 0, ref recordCount);
						if (updateRecord == null)
						{
							break;
						}
						updateRecord = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, updateRecord);
						encrypted = CryptoProvider.AesEncrypt(updateRecord);
						lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
						break;
					}
					case DeviceProgrammingIds.DeviceOperationKind.O_INSERT:
					{
						record = dbHandler.ReadRecords(recordId, settings, 0, ref recordCount);
						if (record != null)
						{
							record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
							int totalCount = recordCount;
							encrypted = CryptoProvider.AesEncrypt(record);
							lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
							for (int i = 1; i < totalCount; i++)
							{
								recordIndex = i;
								record = dbHandler.ReadRecords(recordId, settings, recordIndex, ref recordCount);
								if (record != null)
								{
									record = dbHandler.BuildOperationPacket(recordId, 0, 0, 0, record);
									encrypted = CryptoProvider.AesEncrypt(record);
									lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
								}
							}
							break;
						}
						else
						{
							break;
						}
					}
					default:
					{
						break;
					}
				}
			}
			id++;
		}
		if (rfDataList != null && rfDataList.Count > 0)
		{
			lines.Add(RecordFileWriter.rfDataMarker);
			foreach (DBT_RF_DATA_DT rfData in rfDataList)
			{
				record = frameBuilder.SerializeRfDataDt(rfData);
				encrypted = CryptoProvider.AesEncrypt(record);
				lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(encrypted));
			}
		}
		if (lines.Count > 0)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
			txtManager.WriteTxt(filePath, lines);
		}
	}

	/// <summary>
	/// Picks the load path with the same model-code test as SaveRecordsToFile; the result is null
	/// when loading fails.
	/// </summary>
	public static DeviceSettings LoadRecordsFromFile(string filePath, out IList<DBT_RF_DATA_DT> rfDataList, DeviceDescriptor device)
	{
		DeviceDescriptor descriptor = device;
		if (RadioModelCatalog.IsLegacyModelCode(descriptor.ModelCode))
		{
			return RecordFileWriter.LoadRecordsModern(filePath, out rfDataList, device);
		}
		return RecordFileWriter.LoadRecordsLegacy(filePath, out rfDataList, device);
	}

	/// <summary>
	/// Rebuilds settings for the given device from a file in the V1 layout. Any exception during
	/// reading, decryption or parsing shows a localized error and returns null, and rfDataList
	/// keeps whatever RF entries were parsed before the failure.
	/// </summary>
	public static DeviceSettings LoadRecordsLegacy(string filePath, out IList<DBT_RF_DATA_DT> rfDataList, DeviceDescriptor device)
	{
		int index;
		byte[] record;
		CodeplugDbHandler dbHandler = new CodeplugDbHandler();
		ProtocolResponseParser parser = new ProtocolResponseParser();
		DeviceSettings settings = new DeviceSettings();
		settings.Transport(device);
		rfDataList = new List<DBT_RF_DATA_DT>();
		try
		{
			TXTManager txtManager = new TXTManager();
			IList<string> lines = txtManager.ReadTxt(filePath);
			string keyText = string.Empty;
			CryptoProvider.SetAesKeyFromText(keyText);
			bool inRfData = false;
			int lineCount = lines.Count;
			index = 0;
			while (index < lineCount)
			{
				string line = lines[index];
				// The marker line carries no data itself; it only switches the lines after it to
				// RF parsing.
				if (line == RecordFileWriter.rfDataMarker)
				{
					inRfData = true;
				}
				else
				{
					record = BFDX_EncodingConvert.HexStringToByteArray(line);
					record = CryptoProvider.AesDecrypt(record);
					if (!inRfData)
					{
						// Each decrypted record starts with an 8-byte header whose first byte is
						// the record id; the rest is the payload. A 40-byte record gives a 32-byte
						// payload written at index 0 with count 1. A record shorter than 8 bytes
						// makes the array size negative and ends in the catch.
						DeviceProgrammingIds.DeviceDbIdV1 recordId = (DeviceProgrammingIds.DeviceDbIdV1)record[0];
						byte[] payload = new byte[record.Length - 8];
						Array.Copy(record, 8, payload, 0, payload.Length);
						dbHandler.WriteRecords((byte)recordId, settings, (ushort)0, (ushort)1, (ushort)payload.Length, payload);
					}
					else
					{
						rfDataList.Add(parser.ParseRfDataDt(record));
					}
				}
				index++;
			}
			if (settings != null)
			{
				// Pads the NS SMS list to 10 entries and the CS SMS list to 30 with new entries
				// whose ucSmsId is 255; lists already at or above those sizes are left alone.
				for (int i = settings.NsSms().Count; i < 10; i++)
				{
					TD930DT_Model.NS_DBT_SMS nsSms = new TD930DT_Model.NS_DBT_SMS();
					nsSms.ucSmsId = 255;
					settings.NsSms().Add(nsSms);
				}
				for (int j = settings.CsSms().Count; j < 30; j++)
				{
					TD930DT_Model.CS_DBT_SMS csSms = new TD930DT_Model.CS_DBT_SMS();
					csSms.ucSmsId = 255;
					settings.CsSms().Add(csSms);
				}
				// Each zone's channel list is rebuilt from its usnChArray through ResolveChannels,
				// and the zone is stored back into the list by index.
				for (int k = 0; k < settings.NsZones().Count; k++)
				{
					ZoneChannelManager zoneManager = new ZoneChannelManager();
					TD930DT_Model.NS_DBT_ZONE zone = settings.NsZones()[k];
					zone.LstChannel = new List<TD930DT_Model.NS_DBT_CHANNEL>();
					zone.LstChannel = zoneManager.ResolveChannels(settings, zone.usnChArray);
					settings.NsZones()[k] = zone;
				}
				// Band limits in Hz from the product info; usRfFreqLow 400 gives 400,000,000.
				uint maxFreq = settings.ProductInfo().usRfFreqHigh * 1000000u;
				uint minFreq = settings.ProductInfo().usRfFreqLow * 1000000u;
				IList<TD930DT_Model.CS_DBT_FIXED_CH_LIST> fixedLists = settings.CsFixedChannelLists();
				IList<TD930DT_Model.CS_DBT_FIXED_CH_LIST> validLists = new List<TD930DT_Model.CS_DBT_FIXED_CH_LIST>();
				for (int l = 0; l < fixedLists.Count; l++)
				{
					// A fixed list's frequencies are the scan base frequency plus 12,500 Hz per
					// channel above 1, so a base of 400,000,000 with ucCHNum 3 gives 400,025,000.
					// A list is kept only when both its receive and transmit values lie inside the
					// band.
					uint rxFreq = (uint)((long)settings.CsScan().ucRevBasicFre + (fixedLists[l].ucCHNum - 1) * 12500);
					uint txFreq = (uint)((long)settings.CsScan().ucSendBasicFre + (fixedLists[l].ucCHNum - 1) * 12500);
					if (rxFreq >= minFreq && rxFreq <= maxFreq && txFreq >= minFreq && txFreq <= maxFreq)
					{
						validLists.Add(fixedLists[l]);
					}
				}
				// When no list fits the band, the first list is reset to channel 1 at the base
				// frequencies and kept on its own. An empty collection throws here, and the load
				// then fails.
				if (validLists.Count == 0)
				{
					fixedLists[0].ucCHNum = 1;
					fixedLists[0].ucRevFre = settings.CsScan().ucRevBasicFre;
					fixedLists[0].ucSendFre = settings.CsScan().ucSendBasicFre;
					validLists.Add(fixedLists[0]);
				}
				settings.CsFixedChannelLists(validLists);
			}
		}
		catch (Exception)
		{
			settings = null;
			DeviceSession.ShowErrorMessage(null, CodeplugHelpers.LocalizedStrings["jfTXLSC1"]);
		}
		return settings;
	}

	/// <summary>
	/// Reads a file in the V2 layout and stores records through WriteRecordsExtended; band limits
	/// come from the device's frequency range instead of the product info.
	/// </summary>
	public static DeviceSettings LoadRecordsModern(string filePath, out IList<DBT_RF_DATA_DT> rfDataList, DeviceDescriptor device)
	{
		int index;
		byte[] record;
		CodeplugDbHandler dbHandler = new CodeplugDbHandler();
		ProtocolResponseParser parser = new ProtocolResponseParser();
		DeviceSettings settings = new DeviceSettings();
		settings.Transport(device);
		rfDataList = new List<DBT_RF_DATA_DT>();
		try
		{
			TXTManager txtManager = new TXTManager();
			IList<string> lines = txtManager.ReadTxt(filePath);
			string keyText = string.Empty;
			CryptoProvider.SetAesKeyFromText(keyText);
			bool inRfData = false;
			// Set once any settings record is read. A file holding only RF data, such as one from
			// SaveRecordList, skips the padding and filtering below.
			bool hasRecords = false;
			index = 0;
			while (index < lines.Count)
			{
				string line = lines[index];
				if (line == RecordFileWriter.rfDataMarker)
				{
					inRfData = true;
				}
				else
				{
					record = BFDX_EncodingConvert.HexStringToByteArray(line);
					record = CryptoProvider.AesDecrypt(record);
					if (!inRfData)
					{
						hasRecords = true;
						DeviceProgrammingIds.DeviceDbIdV2 recordId = (DeviceProgrammingIds.DeviceDbIdV2)record[0];
						byte[] payload = new byte[record.Length - 8];
						Array.Copy(record, 8, payload, 0, payload.Length);
						dbHandler.WriteRecordsExtended((byte)recordId, settings, (ushort)0, (ushort)1, (ushort)payload.Length, payload);
					}
					else
					{
						rfDataList.Add(parser.ParseRfDataDt(record));
					}
				}
				index++;
			}
			if (hasRecords && settings != null)
			{
				for (int i = settings.NsSms().Count; i < 10; i++)
				{
					TD930DT_Model.NS_DBT_SMS nsSms = new TD930DT_Model.NS_DBT_SMS();
					nsSms.ucSmsId = 255;
					settings.NsSms().Add(nsSms);
				}
				for (int j = settings.CsSms().Count; j < 30; j++)
				{
					TD930DT_Model.CS_DBT_SMS csSms = new TD930DT_Model.CS_DBT_SMS();
					csSms.ucSmsId = 255;
					settings.CsSms().Add(csSms);
				}
				for (int k = 0; k < settings.NsZones().Count; k++)
				{
					ZoneChannelManager zoneManager = new ZoneChannelManager();
					TD930DT_Model.NS_DBT_ZONE zone = settings.NsZones()[k];
					zone.LstChannel = new List<TD930DT_Model.NS_DBT_CHANNEL>();
					zone.LstChannel = zoneManager.ResolveChannels(settings, zone.usnChArray);
					settings.NsZones()[k] = zone;
				}
				// Bounds are scaled by 1,000,000, so a maximum of 480 gives 480,000,000.
				uint maxFreq = (uint)(settings.Transport().Frequency.Maximum * 1000000);
				uint minFreq = (uint)(settings.Transport().Frequency.Minimum * 1000000);
				IList<TD930DT_Model.CS_DBT_FIXED_CH_LIST> fixedLists = settings.CsFixedChannelLists();
				IList<TD930DT_Model.CS_DBT_FIXED_CH_LIST> validLists = new List<TD930DT_Model.CS_DBT_FIXED_CH_LIST>();
				for (int l = 0; l < fixedLists.Count; l++)
				{
					uint rxFreq = (uint)((long)settings.CsScan().ucRevBasicFre + (fixedLists[l].ucCHNum - 1) * 12500);
					uint txFreq = (uint)((long)settings.CsScan().ucSendBasicFre + (fixedLists[l].ucCHNum - 1) * 12500);
					if (rxFreq >= minFreq && rxFreq <= maxFreq && txFreq >= minFreq && txFreq <= maxFreq)
					{
						validLists.Add(fixedLists[l]);
					}
				}
				if (validLists.Count == 0)
				{
					fixedLists[0].ucCHNum = 1;
					fixedLists[0].ucRevFre = settings.CsScan().ucRevBasicFre;
					fixedLists[0].ucSendFre = settings.CsScan().ucSendBasicFre;
					validLists.Add(fixedLists[0]);
				}
				settings.CsFixedChannelLists(validLists);
			}
		}
		catch
		{
			settings = null;
			DeviceSession.ShowErrorMessage(null, CodeplugHelpers.LocalizedStrings["jfTXLSC1"]);
		}
		return settings;
	}

	/// <summary>
	/// Writes only the marker and the encrypted RF data entries; a null or empty list writes
	/// nothing and leaves any existing file untouched.
	/// </summary>
	public static void SaveRecordList(string filePath, IList<DBT_RF_DATA_DT> rfDataList)
	{
		IList<string> lines = new List<string>();
		FrameBuilder frameBuilder = new FrameBuilder();
		DeviceSession deviceSession = new DeviceSession();
		CryptoProvider.SetAesKeyFromText(string.Empty);
		TXTManager txtManager = new TXTManager();
		byte[] record = null;
		lines = new List<string>();
		if (rfDataList != null)
		{
			if (rfDataList.Count > 0)
			{
				lines.Add(RecordFileWriter.rfDataMarker);
				foreach (DBT_RF_DATA_DT rfData in rfDataList)
				{
					record = frameBuilder.SerializeRfDataDt(rfData);
					record = CryptoProvider.AesEncrypt(record);
					lines.Add(BFDX_EncodingConvert.ByteArrayToHexString(record));
				}
			}
		}
		if (lines.Count > 0)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
			txtManager.WriteTxt(filePath, lines);
		}
	}
}
