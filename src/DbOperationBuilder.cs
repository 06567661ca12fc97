/*
 * Builds CCP_IND_DB_OPER request records for table operations. Each call starts from a new
 * instance and narrows the table kind and the numeric arguments into byte and ushort fields.
 * CreateEmptyRequest yields a header with zero counts and a four-byte payload. CreateRequest and
 * CreateUpdateRequest copy the caller's counts, start index, item size and payload, and differ
 * only in how they choose the operation byte.
 */
using Protocol_Model;

/// <summary>
/// 数据库操作指令生成
/// </summary>
public sealed class DbOperationBuilder
{
	/// <summary>
	/// 帧生成
	/// </summary>
	private readonly FrameBuilder _frameBuilder = new FrameBuilder();
	
	#region constructors	构造函数
	/// <summary>
	/// 构造函数
	/// </summary>
	public DbOperationBuilder()
	{
	}
	#endregion
	#region public function   公开属性
	/// <summary>
	/// 生成IND_DB_OPER指令
	/// </summary>
	/// <param name="ucTableId">数据ID</param>
	/// <param name="ucOptType">操作方式</param>
	public CCP_IND_DB_OPER CreateEmptyRequest( ProtocolEnums.DbTableKind ucTableId, ProtocolEnums.DbOperation ucOptType )
	{
		// The caller's operation kind is used as given here, whereas the other two builders pick
		// the operation byte themselves.
		CCP_IND_DB_OPER ccpDBOper = new CCP_IND_DB_OPER();
		ccpDBOper.ucTableId = (byte)ucTableId;
		ccpDBOper.ucOptType = (byte)ucOptType;
		ccpDBOper.usItemTotalNum = 0;
		ccpDBOper.usItemSize = 0;
		ccpDBOper.usCurItemStartIndex = 0;
		// A new byte[4] is all zeros, so the payload is four zero bytes rather than null.
		ccpDBOper.ucnData = new byte[4];
		return ccpDBOper;
	}

    /// <summary>
    /// 生成一个指令包，当操作类型为ADD时
    /// </summary>
    /// <param name="ucTableId"></param>
    /// <param name="iItemTotalNum"></param>
    /// <param name="iCurItemStartIndex"></param>
    /// <param name="iItemSize"></param>
    /// <param name="mycByte"></param>
    /// <returns></returns>
    public CCP_IND_DB_OPER CreateRequest(ProtocolEnums.DbTableKind ucTableId, int iItemTotalNum, int iCurItemStartIndex, int iItemSize, byte[] mycByte)
    {
        CCP_IND_DB_OPER ccpDBOper = new CCP_IND_DB_OPER();
        ccpDBOper.ucTableId = (byte)ucTableId;
        {
            // Only the four point tables get operation byte 3; any other table kind leaves
            // ucOptType as the new instance holds it.
            switch (ucTableId)
            {
                case ProtocolEnums.DbTableKind.IND_DB_ID_POINT_STORE:
                case ProtocolEnums.DbTableKind.IND_DB_ID_POINT_COMPASS:
                case ProtocolEnums.DbTableKind.IND_DB_ID_POINT_DISTANCE:
                case ProtocolEnums.DbTableKind.IND_DB_ID_POINT_GPS:
                    ccpDBOper.ucOptType = 3;
                    break;
            }
        }
        // In the default unchecked context these casts wrap values above 65535, e.g. 70000 becomes
        // 4464.
        ccpDBOper.usItemTotalNum = (ushort)iItemTotalNum;
        ccpDBOper.usItemSize = (ushort)iItemSize;
        ccpDBOper.usCurItemStartIndex = (ushort)iCurItemStartIndex;
        ccpDBOper.ucnData = mycByte;
        return ccpDBOper;
    }

    /// <summary>
    /// 生成一个指令包，当操作类型为MODIFY时
    /// </summary>
    /// <param name="ucTableId"></param>
    /// <param name="iItemTotalNum"></param>
    /// <param name="iCurItemStartIndex"></param>
    /// <param name="iItemSize"></param>
    /// <param name="mycByte"></param>
    /// <returns></returns>
    public CCP_IND_DB_OPER CreateUpdateRequest(ProtocolEnums.DbTableKind ucTableId, int iItemTotalNum, int iCurItemStartIndex, int iItemSize, byte[] mycByte)
    {
        CCP_IND_DB_OPER ccpDBOper = new CCP_IND_DB_OPER();
        ccpDBOper.ucTableId = (byte)ucTableId;
        // Operation byte 4 is set for every table kind, with no switch as in CreateRequest.
        ccpDBOper.ucOptType = 4;
        ccpDBOper.usItemTotalNum = (ushort)iItemTotalNum;
        ccpDBOper.usItemSize = (ushort)iItemSize;
        ccpDBOper.usCurItemStartIndex = (ushort)iCurItemStartIndex;
        ccpDBOper.ucnData = mycByte;
        return ccpDBOper;
    }
	#endregion
}
