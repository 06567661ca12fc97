namespace TD930DT_Model
{
	public class CS_DBT_BUTTON
	{
		public byte ucDefKnobLock;

		public byte ucReserved_2_1;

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

		public byte[] ToBytes()
		{
			RecordWriter w = new RecordWriter();
			w.U8(ucDefKnobLock);
			w.U8(ucReserved_2_1);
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
			return w.ToArray();
		}

		public bool ToModel(byte[] data)
		{
			RecordReader r = new RecordReader(data);
			ucDefKnobLock = r.U8();
			ucReserved_2_1 = r.U8();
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
			return r.Ok;
		}
	}
}
