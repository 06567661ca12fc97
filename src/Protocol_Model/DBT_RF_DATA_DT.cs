using System.Collections.Generic;

namespace Protocol_Model
{
	public class DBT_RF_DATA_DT
	{
		/// <summary>
		/// Set when the radio refused the read because it is not in tuning mode.
		/// </summary>
		public bool ubNoEnter;

		public byte ucTableId;

		public byte ucSubItemCnt;

		public byte[] nucReserve = new byte[2];

		public IList<CCP_DB_RF_PARA_DT> lstRMPara = new List<CCP_DB_RF_PARA_DT>();
	}
}
