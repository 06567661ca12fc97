using System.Collections.Generic;

namespace TD930_Model
{
	public class DBT_BUTTON
	{
		/// <summary>
		/// One entry per row of the one-touch grid.
		/// </summary>
		private const int OneTouchCount = 17;

		public ushort usLongPressDuration = 500;
		public ushort usEmerExitDuration = 500;
		public byte ucDefKeyPadInput;
		public byte ucDefKnobFunction;
		public byte ucPowerPress;
		public byte ucOrangeKeyShortPress;
		public byte ucOrangeKeyLongPress;
		public byte ucF1ShortPress;
		public byte ucF1LongPress;
		public byte ucF2ShortPress;
		public byte ucF2LongPress;
		public byte ucUpArrowKeyShortPress;
		public byte ucUpArrowKeyLongPress;
		public byte ucDownArrowKeyShortPress;
		public byte ucDownArrowKeyLongPress;
		public byte ucConfirmKeyShortPress;
		public byte ucConfirmKeyLongPress;
		public byte ucBackwardKeyShortPress;
		public byte ucBackwardKeyLongPress;
		public byte ucDialKeyShortPress;
		public byte ucDialKeyLongPress;
		public byte ucHandoffKeyShortPress;
		public byte ucHandoffKeyLongPress;
		public List<DB_ONE_TOUCH_ACCESS_NUM> OneTouchList = new List<DB_ONE_TOUCH_ACCESS_NUM>();

		public DBT_BUTTON()
		{
			for (int i = 0; i < OneTouchCount; i++)
			{
				OneTouchList.Add(new DB_ONE_TOUCH_ACCESS_NUM());
			}
		}

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U16(usLongPressDuration);
			w.U16(usEmerExitDuration);
			w.U8(ucDefKeyPadInput);
			w.U8(ucDefKnobFunction);
			w.U8(ucPowerPress);
			w.U8(ucOrangeKeyShortPress);
			w.U8(ucOrangeKeyLongPress);
			w.U8(ucF1ShortPress);
			w.U8(ucF1LongPress);
			w.U8(ucF2ShortPress);
			w.U8(ucF2LongPress);
			w.U8(ucUpArrowKeyShortPress);
			w.U8(ucUpArrowKeyLongPress);
			w.U8(ucDownArrowKeyShortPress);
			w.U8(ucDownArrowKeyLongPress);
			w.U8(ucConfirmKeyShortPress);
			w.U8(ucConfirmKeyLongPress);
			w.U8(ucBackwardKeyShortPress);
			w.U8(ucBackwardKeyLongPress);
			w.U8(ucDialKeyShortPress);
			w.U8(ucDialKeyLongPress);
			w.U8(ucHandoffKeyShortPress);
			w.U8(ucHandoffKeyLongPress);
			for (int i = 0; i < OneTouchCount; i++)
			{
				DB_ONE_TOUCH_ACCESS_NUM entry = OneTouchList[i];
				w.U8(entry.ucCallMode);
				w.U16(entry.usDstDContackId);
				w.U8(entry.ucCallType);
				w.U8(entry.ucPresetSmsId);
			}
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			usLongPressDuration = r.U16();
			usEmerExitDuration = r.U16();
			ucDefKeyPadInput = r.U8();
			ucDefKnobFunction = r.U8();
			ucPowerPress = r.U8();
			ucOrangeKeyShortPress = r.U8();
			ucOrangeKeyLongPress = r.U8();
			ucF1ShortPress = r.U8();
			ucF1LongPress = r.U8();
			ucF2ShortPress = r.U8();
			ucF2LongPress = r.U8();
			ucUpArrowKeyShortPress = r.U8();
			ucUpArrowKeyLongPress = r.U8();
			ucDownArrowKeyShortPress = r.U8();
			ucDownArrowKeyLongPress = r.U8();
			ucConfirmKeyShortPress = r.U8();
			ucConfirmKeyLongPress = r.U8();
			ucBackwardKeyShortPress = r.U8();
			ucBackwardKeyLongPress = r.U8();
			ucDialKeyShortPress = r.U8();
			ucDialKeyLongPress = r.U8();
			ucHandoffKeyShortPress = r.U8();
			ucHandoffKeyLongPress = r.U8();
			OneTouchList.Clear();
			for (int i = 0; i < OneTouchCount; i++)
			{
				DB_ONE_TOUCH_ACCESS_NUM entry = new DB_ONE_TOUCH_ACCESS_NUM();
				entry.ucCallMode = r.U8();
				entry.usDstDContackId = r.U16();
				entry.ucCallType = r.U8();
				entry.ucPresetSmsId = r.U8();
				OneTouchList.Add(entry);
			}
			return r.Ok;
		}
	}
}
