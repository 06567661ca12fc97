using System.Windows.Forms;

using Protocol_Model;

/// <summary>
/// 이동국 제어 CCP메세지 송신에 대한 유틸리티 기능을 제공.
/// </summary>
public sealed class RfTxControlSender
{
    /// <summary>
    /// 이동국 제어 CCP메세지 - CCP_IND_RF_TX_CONTROL BYTE STREAM을 제공자에게 송신함.
    /// </summary>
    /// <returns>성공여부</returns>
    public static bool SendRfTxControl(System.Windows.Forms.Form aParentForm, uint aRxFrequency, byte aControlId, byte aState, DeviceSession aDeviceSession)
    {
        // Any exception raised while building or sending the message is turned into false, and its
        // details are not kept.
        try
        {
            CCP_IND_RF_TX_CONTROL TempCCP_IND_RF_TX_CONTROL = new CCP_IND_RF_TX_CONTROL();
            // The receive frequency argument is written into the ucFrequency field.
            TempCCP_IND_RF_TX_CONTROL.ucFrequency = aRxFrequency;
            TempCCP_IND_RF_TX_CONTROL.ucID = aControlId;
            TempCCP_IND_RF_TX_CONTROL.ucState = aState;
            return aDeviceSession.SetRfTxControl(aParentForm, TempCCP_IND_RF_TX_CONTROL);
        }
        catch
        {
            return false;
        }
    }
}
