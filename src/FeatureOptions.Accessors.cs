/// <summary>
/// The flag getters of FeatureOptions and its option groups, under the names callers use, and the
/// setters the constructors call.
/// </summary>
public sealed partial class FeatureOptions
{
    public FeatureOptions.BodyOptions2 GetFunctionSet()
    {
        return bodyOptions;
    }

    public FeatureOptions.BodyOptions2 GetDmr()
    {
        return bodyOptions;
    }

    public FeatureOptions.BodyOptions2 Model_DTMFFunction()
    {
        return bodyOptions;
    }

    public FeatureOptions.HeaderOptions2 GetFunctionConfig()
    {
        return headerOptions;
    }

    public FeatureOptions.HeaderOptions2 PsFunction()
    {
        return headerOptions;
    }

    public FeatureOptions.ReceiveOptions2 GetOptions()
    {
        return receiveOptions;
    }

    public FeatureOptions.ReceiveOptions2 CsFunction()
    {
        return receiveOptions;
    }

    public FeatureOptions.BodyOptions2 NsFunction()
    {
        return bodyOptions;
    }

    public FeatureOptions.BodyOptions2 GetFunctionGroup()
    {
        return bodyOptions;
    }

    public FeatureOptions.BodyOptions2 BasicParamFunction()
    {
        return bodyOptions;
    }

    public FeatureOptions.BodyOptions2 GetFunctionSupport()
    {
        return bodyOptions;
    }

    public FeatureOptions.HeaderOptions2 GetSettings()
    {
        return headerOptions;
    }

    public FeatureOptions.HeaderOptions2 SystemFunction
    {
        get { return headerOptions; }
    }

    public FeatureOptions.BodyOptions2.DozenBodyOptions ChannelFunction
    {
        get { return bodyOptions.GetChannelFeatures(); }
    }

    public sealed partial class ReceiveOptions2
    {
        public FeatureOptions.ReceiveOptions2.SingleFlagOptions khn()
        {
            return singleFlag;
        }

        public FeatureOptions.ReceiveOptions2.SingleLedOptions kho()
        {
            return ledOptions;
        }

        public FeatureOptions.ReceiveOptions2.QuadFlagOptions Button()
        {
            return flagOptions;
        }

        public FeatureOptions.ReceiveOptions2.SingleFlagOptions Encrypt()
        {
            return singleFlag;
        }

        public FeatureOptions.ReceiveOptions2.SingleLedOptions GetBand()
        {
            return ledOptions;
        }

        private void SetOptions(FeatureOptions.ReceiveOptions2.QuadDisplayOptions value)
        {
            displayOptions = value;
        }

        private void SetOptions(FeatureOptions.ReceiveOptions2.QuadFlagOptions value)
        {
            flagOptions = value;
        }

        private void SetOptions(FeatureOptions.ReceiveOptions2.DecadeFlagOptions value)
        {
            decadeOptions = value;
        }

        private void SetOptions(FeatureOptions.ReceiveOptions2.SingleFlagOptions value)
        {
            singleFlag = value;
        }

        private void SetOptions(FeatureOptions.ReceiveOptions2.SingleLedOptions value)
        {
            ledOptions = value;
        }

        public sealed partial class SingleFlagOptions
        {

            public bool IsSupported()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }

        public sealed partial class QuadFlagOptions
        {
            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }
        }

        public sealed partial class DecadeFlagOptions
        {
            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }

            private void SetOption5(bool value)
            {
                option5 = value;
            }

            private void SetOption6(bool value)
            {
                option6 = value;
            }

            private void SetOption7(bool value)
            {
                option7 = value;
            }

            private void SetOption8(bool value)
            {
                option8 = value;
            }

            private void SetOption9(bool value)
            {
                option9 = value;
            }

            private void SetOption10(bool value)
            {
                option10 = value;
            }
        }

        public sealed partial class QuadDisplayOptions
        {
            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }
        }

        public sealed partial class SingleLedOptions
        {

            public bool IsScanBand()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }
    }

    public sealed partial class BodyOptions2
    {

        public FeatureOptions.BodyOptions2.DecadeBodyOptions khr()
        {
            return decadeBodyOptions;
        }

        public FeatureOptions.BodyOptions2.SingleBodyFlag khs()
        {
            return singleBodyFlag;
        }

        public FeatureOptions.BodyOptions2.QuadBodyOptions KeyFlags()
        {
            return quadBodyOptions;
        }

        public FeatureOptions.BodyOptions2.DozenBodyOptions GetChannelFeatures()
        {
            return dozenBodyOptions;
        }

        public FeatureOptions.BodyOptions2.DozenBodyOptions Model_Sub_SocketFunction()
        {
            return dozenBodyOptions;
        }

        public FeatureOptions.BodyOptions2.SingleBodyToggle GetDataFunction()
        {
            return singleBodyToggle;
        }

        public FeatureOptions.BodyOptions2.PairBodyOptions GetGeneralFunction()
        {
            return pairBodyOptions;
        }

        public FeatureOptions.BodyOptions2.SingleBodyOption EnableFun()
        {
            return singleBodyOption;
        }

        public FeatureOptions.BodyOptions2.DozenBodyOptions GetChannelFunctionSupport()
        {
            return dozenBodyOptions;
        }

        public FeatureOptions.BodyOptions2.DozenBodyOptions Zone()
        {
            return dozenBodyOptions;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.PairHeaderFlags value)
        {
            pairHeaderFlags = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.QuadBodyFlags value)
        {
            quadBodyFlags = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.QuadBodyOptions value)
        {
            quadBodyOptions = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.DecadeBodyOptions value)
        {
            decadeBodyOptions = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.SingleBodyFlag value)
        {
            singleBodyFlag = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.PairBodyOptions value)
        {
            pairBodyOptions = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.DozenBodyOptions value)
        {
            dozenBodyOptions = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.SingleBodyOption value)
        {
            singleBodyOption = value;
        }

        private void SetOptions(FeatureOptions.BodyOptions2.SingleBodyToggle value)
        {
            singleBodyToggle = value;
        }

        public sealed partial class SingleBodyFlag
        {
            public bool dky()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }

        public sealed partial class QuadBodyOptions
        {
            public bool dlm()
            {
                return option2;
            }

            public bool dln()
            {
                return option3;
            }

            public bool dlo()
            {
                return option4;
            }

            public bool HasKnobLock()
            {
                return option2;
            }

            public bool UsesStandardLabels()
            {
                return option3;
            }

            public bool UsesGenericKeys()
            {
                return option4;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }
        }

        public sealed partial class DozenBodyOptions
        {
            public bool dmf()
            {
                return option1;
            }

            public bool dmg()
            {
                return option2;
            }

            public bool dmk()
            {
                return option6;
            }

            public bool dml()
            {
                return option7;
            }

            public bool dmm()
            {
                return option8;
            }

            public bool dmn()
            {
                return option9;
            }

            public bool dmq()
            {
                return option12;
            }

            public bool IsDigitalTalkSupported()
            {
                return option6;
            }

            public bool GetShowCallTransAccess()
            {
                return option12;
            }

            /// <summary>
            /// The zone width flag: set, a zone holds 16 channels, otherwise 32. Building, reading
            /// and copying zones must all read this same option.
            /// </summary>
            public bool Model_UsbTypeFunction()
            {
                return option3;
            }

            public bool GetChannelNumber()
            {
                return option3;
            }

            public bool IsSupported()
            {
                return option3;
            }

            public bool SupportsDataConfirm()
            {
                return option4;
            }

            /// <summary>
            /// The slot-selection option (the one the auto-slot list reads) as a mode number: 1 when
            /// set, otherwise 0.
            /// </summary>
            public int GetSlotMode()
            {
                return option7 ? 1 : 0;
            }

            public bool SupportsPositionDisplay()
            {
                return option10;
            }

            public bool SupportsMaxHop()
            {
                return option11;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }

            private void SetOption5(bool value)
            {
                option5 = value;
            }

            private void SetOption6(bool value)
            {
                option6 = value;
            }

            private void SetOption7(bool value)
            {
                option7 = value;
            }

            private void SetOption8(bool value)
            {
                option8 = value;
            }

            private void SetOption9(bool value)
            {
                option9 = value;
            }

            private void SetOption10(bool value)
            {
                option10 = value;
            }

            private void SetOption11(bool value)
            {
                option11 = value;
            }

            private void SetOption12(bool value)
            {
                option12 = value;
            }
        }

        public sealed partial class PairHeaderFlags
        {
            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }
        }

        public sealed partial class SingleBodyOption
        {
            public bool dmw()
            {
                return option;
            }

            public bool IsEnable()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }

        public sealed partial class DecadeBodyOptions
        {
            public bool dnh()
            {
                return option1;
            }

            public bool dni()
            {
                return option2;
            }

            public bool dnj()
            {
                return option3;
            }

            public bool dnk()
            {
                return option4;
            }

            public bool dnl()
            {
                return option5;
            }

            public bool dnn()
            {
                return option7;
            }

            public bool dno()
            {
                return option8;
            }

            public bool dnp()
            {
                return option9;
            }

            public bool dnq()
            {
                return option10;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }

            private void SetOption5(bool value)
            {
                option5 = value;
            }

            private void SetOption6(bool value)
            {
                option6 = value;
            }

            private void SetOption7(bool value)
            {
                option7 = value;
            }

            private void SetOption8(bool value)
            {
                option8 = value;
            }

            private void SetOption9(bool value)
            {
                option9 = value;
            }

            private void SetOption10(bool value)
            {
                option10 = value;
            }
        }

        public sealed partial class SingleBodyToggle
        {
            public bool dns()
            {
                return option;
            }

            public bool IsExtended()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }
    }

    public sealed partial class HeaderOptions2
    {

        public FeatureOptions.HeaderOptions2.UndecaHeaderOptions khx()
        {
            return undecaOptions;
        }

        public FeatureOptions.HeaderOptions2.SingleHeaderOption kic()
        {
            return singleOption;
        }

        public FeatureOptions.HeaderOptions2.NonaHeaderOptions GetGeneralSettingsOptions()
        {
            return nonaOptions;
        }

        public FeatureOptions.HeaderOptions2.SingleHeaderSetting Upend()
        {
            return singleSetting;
        }

        public FeatureOptions.HeaderOptions2.SingleHeaderFlag Bluetooth()
        {
            return singleFlag;
        }

        public FeatureOptions.HeaderOptions2.SingleHeaderToggle Gpio()
        {
            return singleToggle;
        }

        /// <summary>
        /// The GPIO option: it also decides whether the first layout's PD table carries the GPIO
        /// record or the upend record.
        /// </summary>
        public FeatureOptions.HeaderOptions2.SingleHeaderToggle Dmr
        {
            get { return singleToggle; }
        }

        public FeatureOptions.HeaderOptions2.PairHeaderOptions GetGps()
        {
            return pairOptions;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.NonaHeaderOptions value)
        {
            nonaOptions = value;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.UndecaHeaderOptions value)
        {
            undecaOptions = value;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.SingleHeaderSetting value)
        {
            singleSetting = value;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.SingleHeaderToggle value)
        {
            singleToggle = value;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.SingleHeaderFlag value)
        {
            singleFlag = value;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.PairHeaderOptions value)
        {
            pairOptions = value;
        }

        private void SetOptions(FeatureOptions.HeaderOptions2.SingleHeaderOption value)
        {
            singleOption = value;
        }

        public sealed partial class SingleHeaderOption
        {
            public bool doc()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }

        public sealed partial class SingleHeaderFlag
        {
            public bool doe()
            {
                return option;
            }

            public bool IsSupported()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }

        public sealed partial class SingleHeaderToggle
        {
            public bool IsSupported()
            {
                return option;
            }

            public bool AllowDualDmr
            {
                get { return option; }
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }

        public sealed partial class NonaHeaderOptions
        {
            public bool dos()
            {
                return option3;
            }

            public bool dot()
            {
                return option4;
            }

            public bool dou()
            {
                return option5;
            }

            public bool dov()
            {
                return option6;
            }

            public bool dow()
            {
                return option7;
            }

            public bool doy()
            {
                return option9;
            }

            public bool IsPowerSaveModeSupported()
            {
                return option5;
            }

            public bool IsPowerSaveDelaySupported()
            {
                return option5;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }

            private void SetOption5(bool value)
            {
                option5 = value;
            }

            private void SetOption6(bool value)
            {
                option6 = value;
            }

            private void SetOption7(bool value)
            {
                option7 = value;
            }

            private void SetOption8(bool value)
            {
                option8 = value;
            }

            private void SetOption9(bool value)
            {
                option9 = value;
            }
        }

        public sealed partial class PairHeaderOptions
        {
            public bool IsSupported()
            {
                return option1;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }
        }

        public sealed partial class UndecaHeaderOptions
        {
            public bool dpo()
            {
                return option1;
            }

            public bool dpp()
            {
                return option2;
            }

            public bool dpq()
            {
                return option3;
            }

            public bool dpr()
            {
                return option4;
            }

            public bool dps()
            {
                return option5;
            }

            public bool dpt()
            {
                return option6;
            }

            public bool dpu()
            {
                return option7;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }

            private void SetOption5(bool value)
            {
                option5 = value;
            }

            private void SetOption6(bool value)
            {
                option6 = value;
            }

            private void SetOption7(bool value)
            {
                option7 = value;
            }

            private void SetOption8(bool value)
            {
                option8 = value;
            }

            private void SetOption9(bool value)
            {
                option9 = value;
            }

            private void SetOption10(bool value)
            {
                option10 = value;
            }

            private void SetOption11(bool value)
            {
                option11 = value;
            }
        }

        public sealed partial class SingleHeaderSetting
        {
            public bool dqa()
            {
                return option;
            }

            public bool IsSupported()
            {
                return option;
            }

            private void SetOption(bool value)
            {
                option = value;
            }
        }
    }
}

/// <summary>
/// PairBodyOptions is not partial, so its second name is given here.
/// </summary>
public static class PairBodyOptionsExtensions
{
    /// <summary>
    /// The same option that adds the virtual cluster table, whose belong group the contacts use.
    /// </summary>
    public static bool IsBelongGroupEnabled(this FeatureOptions.BodyOptions2.PairBodyOptions options)
    {
        return options.dlr();
    }
}
