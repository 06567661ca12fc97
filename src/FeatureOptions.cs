public sealed partial class FeatureOptions
{
    /// <summary>
    /// Builds the whole option tree in one call. Each null section argument is replaced by a new
    /// section whose sub-groups all take their default values. A supplied section is stored by
    /// reference as given. Both flags default to false, so new FeatureOptions() gives a disabled,
    /// hidden instance with three default sections.
    /// </summary>
    public FeatureOptions(FeatureOptions.HeaderOptions2 header = null, FeatureOptions.BodyOptions2 body = null, FeatureOptions.ReceiveOptions2 receive = null, bool enabled = false, bool visible = false)
    {
        if (header == null)
        {
            // Passing null for all seven HeaderOptions2 parameters makes that constructor build
            // every header sub-group from its own defaults, the same result as calling it with no
            // arguments.
            SetHeaderOptions(new HeaderOptions2(null, null, null, null, null, null, null));
        }
        else
        {
            SetHeaderOptions(header);
        }

        if (body == null)
        {
            // Nine nulls, one for each BodyOptions2 parameter, so every body sub-group falls back
            // to its default instance.
            SetBodyOptions(new BodyOptions2(null, null, null, null, null, null, null, null, null));
        }
        else
        {
            SetBodyOptions(body);
        }

        if (receive == null)
        {
            // Five nulls, one for each ReceiveOptions2 parameter, so every receive sub-group gets
            // its default instance.
            SetReceiveOptions(new ReceiveOptions2(null, null, null, null, null));
        }
        else
        {
            SetReceiveOptions(receive);
        }

        // The two flags do not depend on the sections. They are plain copies of the constructor
        // arguments and stay false unless true is passed.
        SetEnabled(enabled);
        SetVisible(visible);
    }

    /// <summary>
    /// Backing value for Enabled(), written only through SetEnabled.
    /// </summary>
    private bool isEnabled;
    /// <summary>
    /// Read accessor written as a method rather than a property, so callers call Enabled() with
    /// parentheses.
    /// </summary>
    public bool Enabled()
    {
        return isEnabled;
    }

    /// <summary>
    /// Private, so only code inside FeatureOptions can change the flag. In the code here the
    /// constructor is its only caller.
    /// </summary>
    private void SetEnabled(bool value)
    {
        isEnabled = value;
    }

    /// <summary>
    /// Backing value for Visible(), set by the constructor through SetVisible.
    /// </summary>
    private bool isVisible;
    /// <summary>
    /// Returns the visibility flag given at construction, false by default.
    /// </summary>
    public bool Visible()
    {
        return isVisible;
    }

    private void SetVisible(bool value)
    {
        isVisible = value;
    }

    /// <summary>
    /// Holds the header section. The constructor always stores a non-null instance here and builds
    /// a default one when its argument is null.
    /// </summary>
    private FeatureOptions.HeaderOptions2 headerOptions;
    /// <summary>
    /// Returns the stored reference, so every caller shares one header section object.
    /// </summary>
    public FeatureOptions.HeaderOptions2 HeaderOptions()
    {
        return headerOptions;
    }

    /// <summary>
    /// Stores the reference with no null check. The null substitution happens in the constructor
    /// before this call.
    /// </summary>
    private void SetHeaderOptions(FeatureOptions.HeaderOptions2 value)
    {
        headerOptions = value;
    }

    /// <summary>
    /// Body section, non-null after construction for the same reason as headerOptions.
    /// </summary>
    private FeatureOptions.BodyOptions2 bodyOptions;
    public FeatureOptions.BodyOptions2 BodyOptions()
    {
        return bodyOptions;
    }

    private void SetBodyOptions(FeatureOptions.BodyOptions2 value)
    {
        bodyOptions = value;
    }

    /// <summary>
    /// Receive section, defaulted in the constructor when null, like the other two.
    /// </summary>
    private FeatureOptions.ReceiveOptions2 receiveOptions;
    public FeatureOptions.ReceiveOptions2 ReceiveOptions()
    {
        return receiveOptions;
    }

    private void SetReceiveOptions(FeatureOptions.ReceiveOptions2 value)
    {
        receiveOptions = value;
    }

    public sealed partial class ReceiveOptions2
    {
        /// <summary>
        /// The five receive sub-groups. The constructor fills each one either from its argument or
        /// from a default instance.
        /// </summary>
        private FeatureOptions.ReceiveOptions2.QuadDisplayOptions displayOptions;
        private FeatureOptions.ReceiveOptions2.QuadFlagOptions flagOptions;
        private FeatureOptions.ReceiveOptions2.DecadeFlagOptions decadeOptions;
        private FeatureOptions.ReceiveOptions2.SingleFlagOptions singleFlag;
        private FeatureOptions.ReceiveOptions2.SingleLedOptions ledOptions;

        /// <summary>
        /// Uses the same null-means-default rule as FeatureOptions. Each null argument becomes a
        /// new sub-group built with explicit values that match that sub-group's own parameter
        /// defaults, so new ReceiveOptions2() and five nulls give identical settings.
        /// </summary>
        public ReceiveOptions2(FeatureOptions.ReceiveOptions2.QuadDisplayOptions display = null, FeatureOptions.ReceiveOptions2.QuadFlagOptions flags = null, FeatureOptions.ReceiveOptions2.DecadeFlagOptions decade = null, FeatureOptions.ReceiveOptions2.SingleFlagOptions single = null, FeatureOptions.ReceiveOptions2.SingleLedOptions led = null)
        {
            if (display == null)
            {
                // These explicit values repeat QuadDisplayOptions' own defaults (true, true, true,
                // false). If a default is changed in one place but not the other, the null path
                // and the no-argument constructor will disagree.
                SetOptions(new FeatureOptions.ReceiveOptions2.QuadDisplayOptions(true, true, true, false));
            }
            else
            {
                SetOptions(display);
            }

            if (flags == null)
            {
                // Same values as QuadFlagOptions' defaults: the first two on, the last two off.
                SetOptions(new FeatureOptions.ReceiveOptions2.QuadFlagOptions(true, true, false, false));
            }
            else
            {
                SetOptions(flags);
            }

            if (decade == null)
            {
                // Ten values matching DecadeFlagOptions' defaults. Positions 1, 2, 3, 5, 6 and 9
                // are true, so six of the ten start on.
                SetOptions(new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, true, false, false, true, false));
            }
            else
            {
                SetOptions(decade);
            }

            if (single == null)
            {
                // Starts off, as SingleFlagOptions does with no argument.
                SetOptions(new FeatureOptions.ReceiveOptions2.SingleFlagOptions(false));
            }
            else
            {
                SetOptions(single);
            }

            if (led == null)
            {
                // The LED group also starts off, matching its own parameter default.
                SetOptions(new FeatureOptions.ReceiveOptions2.SingleLedOptions(false));
            }
            else
            {
                SetOptions(led);
            }
        }

        public sealed partial class SingleFlagOptions
        {
            /// <summary>
            /// The only value in this group, set from the constructor argument.
            /// </summary>
            private bool option;

            /// <summary>
            /// The parameter is named option1, although it fills the single field option.
            /// </summary>
            public SingleFlagOptions(bool option1 = false)
            {
                SetOption(option1);
            }
        }
        public sealed partial class QuadFlagOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;

            /// <summary>
            /// Positional: value1 goes to option1 and so on through value4 to option4. The defaults
            /// are true, true, false, false.
            /// </summary>
            public QuadFlagOptions(bool value1 = true, bool value2 = true, bool value3 = false, bool value4 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
            }
        }
        public sealed partial class DecadeFlagOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;
            private bool option5;
            private bool option6;
            private bool option7;
            private bool option8;
            private bool option9;
            private bool option10;

            /// <summary>
            /// Each valueN is written to optionN in order. The defaults leave options 4, 7, 8 and
            /// 10 false and the other six true.
            /// </summary>
            public DecadeFlagOptions(bool value1 = true, bool value2 = true, bool value3 = true, bool value4 = false, bool value5 = true, bool value6 = true, bool value7 = false, bool value8 = false, bool value9 = true, bool value10 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
                SetOption5(value5);
                SetOption6(value6);
                SetOption7(value7);
                SetOption8(value8);
                SetOption9(value9);
                SetOption10(value10);
            }
        }
        public sealed partial class QuadDisplayOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;

            /// <summary>
            /// The defaults turn on the first three display options and leave the fourth off.
            /// </summary>
            public QuadDisplayOptions(bool value1 = true, bool value2 = true, bool value3 = true, bool value4 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
            }
        }
        public sealed partial class SingleLedOptions
        {
            private bool option;

            /// <summary>
            /// LED setting, off unless true is passed.
            /// </summary>
            public SingleLedOptions(bool option1 = false)
            {
                SetOption(option1);
            }
        }
    }
    public sealed partial class BodyOptions2
    {
        /// <summary>
        /// Nine body sub-groups, each non-null once the constructor has run.
        /// </summary>
        private FeatureOptions.BodyOptions2.PairHeaderFlags pairHeaderFlags;
        private FeatureOptions.BodyOptions2.QuadBodyFlags quadBodyFlags;
        private FeatureOptions.BodyOptions2.QuadBodyOptions quadBodyOptions;
        private FeatureOptions.BodyOptions2.DecadeBodyOptions decadeBodyOptions;
        private FeatureOptions.BodyOptions2.SingleBodyFlag singleBodyFlag;
        private FeatureOptions.BodyOptions2.PairBodyOptions pairBodyOptions;
        private FeatureOptions.BodyOptions2.DozenBodyOptions dozenBodyOptions;
        private FeatureOptions.BodyOptions2.SingleBodyOption singleBodyOption;
        private FeatureOptions.BodyOptions2.SingleBodyToggle singleBodyToggle;

        /// <summary>
        /// Same pattern as the other option constructors: nine nullable arguments, each null one
        /// replaced with a default instance. The explicit values given to each default instance
        /// equal that type's own parameter defaults.
        /// </summary>
        public BodyOptions2(FeatureOptions.BodyOptions2.PairHeaderFlags pairHeader = null, FeatureOptions.BodyOptions2.QuadBodyFlags quadFlags = null, FeatureOptions.BodyOptions2.QuadBodyOptions quadOptions = null, FeatureOptions.BodyOptions2.DecadeBodyOptions decade = null, FeatureOptions.BodyOptions2.SingleBodyFlag singleFlag = null, FeatureOptions.BodyOptions2.PairBodyOptions pair = null, FeatureOptions.BodyOptions2.DozenBodyOptions dozen = null, FeatureOptions.BodyOptions2.SingleBodyOption singleOption = null, FeatureOptions.BodyOptions2.SingleBodyToggle singleToggle = null)
        {
            if (pairHeader == null)
            {
                // Both flags of this pair start on.
                SetOptions(new FeatureOptions.BodyOptions2.PairHeaderFlags(true, true));
            }
            else
            {
                SetOptions(pairHeader);
            }

            if (quadFlags == null)
            {
                // All four flags on, matching QuadBodyFlags' own defaults.
                SetOptions(new FeatureOptions.BodyOptions2.QuadBodyFlags(true, true, true, true));
            }
            else
            {
                SetOptions(quadFlags);
            }

            if (quadOptions == null)
            {
                // The first two options on, the last two off.
                SetOptions(new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, false));
            }
            else
            {
                SetOptions(quadOptions);
            }

            if (decade == null)
            {
                // Ten values. Options 1, 2, 3, 5 and 7 start true and the other five start false.
                SetOptions(new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, false, false, false));
            }
            else
            {
                SetOptions(decade);
            }

            if (singleFlag == null)
            {
                // Starts off, as do the other single-value body groups below.
                SetOptions(new FeatureOptions.BodyOptions2.SingleBodyFlag(false));
            }
            else
            {
                SetOptions(singleFlag);
            }

            if (pair == null)
            {
                // Both pair options are off by default.
                SetOptions(new FeatureOptions.BodyOptions2.PairBodyOptions(false, false));
            }
            else
            {
                SetOptions(pair);
            }

            if (dozen == null)
            {
                // Twelve values, of which only options 2, 4 and 12 start true.
                SetOptions(new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true));
            }
            else
            {
                SetOptions(dozen);
            }

            if (singleOption == null)
            {
                SetOptions(new FeatureOptions.BodyOptions2.SingleBodyOption(false));
            }
            else
            {
                SetOptions(singleOption);
            }

            if (singleToggle == null)
            {
                SetOptions(new FeatureOptions.BodyOptions2.SingleBodyToggle(false));
            }
            else
            {
                SetOptions(singleToggle);
            }
        }

        public sealed partial class SingleBodyFlag
        {
            private bool option;

            public SingleBodyFlag(bool option1 = false)
            {
                SetOption(option1);
            }
        }
        /// <summary>
        /// Unlike its partial siblings, this class is complete here. It has four public read
        /// accessors and private setters that only its constructor calls, so its values are fixed
        /// once it is constructed.
        /// </summary>
        public sealed class QuadBodyFlags
        {
            /// <summary>
            /// All four default to true. Each valueN is stored in the option of the same number.
            /// </summary>
            public QuadBodyFlags(bool value1 = true, bool value2 = true, bool value3 = true, bool value4 = true)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
            }

            private bool option1;

            private bool option2;

            private bool option3;

            private bool option4;

            /// <summary>
            /// Returns the value set by the constructor, which no code can change afterwards
            /// because the setter is private to this sealed class.
            /// </summary>
            public bool Option1()
            {
                return option1;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            public bool Option2()
            {
                return option2;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }

            public bool Option3()
            {
                return option3;
            }

            private void SetOption3(bool value)
            {
                option3 = value;
            }

            public bool Option4()
            {
                return option4;
            }

            private void SetOption4(bool value)
            {
                option4 = value;
            }
        }
        public sealed partial class QuadBodyOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;

            public QuadBodyOptions(bool value1 = true, bool value2 = true, bool value3 = false, bool value4 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
            }
        }
        /// <summary>
        /// Complete here, like QuadBodyFlags. Its first option is read through dlr() and its second
        /// through Option2().
        /// </summary>
        public sealed class PairBodyOptions
        {
            public PairBodyOptions(bool value1 = false, bool value2 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
            }

            private bool option1;

            /// <summary>
            /// Read accessor for option1, under the name dlr.
            /// </summary>
            public bool dlr()
            {
                return option1;
            }

            private void SetOption1(bool value)
            {
                option1 = value;
            }

            private bool option2;

            /// <summary>
            /// Read accessor for option2. Both setters are private and called only by the
            /// constructor, so the pair cannot change after construction.
            /// </summary>
            public bool Option2()
            {
                return option2;
            }

            private void SetOption2(bool value)
            {
                option2 = value;
            }
        }
        public sealed partial class DozenBodyOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;
            private bool option5;
            private bool option6;
            private bool option7;
            private bool option8;
            private bool option9;
            private bool option10;
            private bool option11;
            private bool option12;

            /// <summary>
            /// Twelve positional flags. The defaults are true only for value2, value4 and value12.
            /// </summary>
            public DozenBodyOptions(bool value1 = false, bool value2 = true, bool value3 = false, bool value4 = true, bool value5 = false, bool value6 = false, bool value7 = false, bool value8 = false, bool value9 = false, bool value10 = false, bool value11 = false, bool value12 = true)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
                SetOption5(value5);
                SetOption6(value6);
                SetOption7(value7);
                SetOption8(value8);
                SetOption9(value9);
                SetOption10(value10);
                SetOption11(value11);
                SetOption12(value12);
            }
        }
        public sealed partial class PairHeaderFlags
        {
            private bool option1;
            private bool option2;

            /// <summary>
            /// Both values default to true.
            /// </summary>
            public PairHeaderFlags(bool value1 = true, bool value2 = true)
            {
                SetOption1(value1);
                SetOption2(value2);
            }
        }
        public sealed partial class SingleBodyOption
        {
            private bool option;

            public SingleBodyOption(bool option1 = false)
            {
                SetOption(option1);
            }
        }
        public sealed partial class DecadeBodyOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;
            private bool option5;
            private bool option6;
            private bool option7;
            private bool option8;
            private bool option9;
            private bool option10;

            /// <summary>
            /// The defaults are true for values 1, 2, 3, 5 and 7 and false for the rest.
            /// </summary>
            public DecadeBodyOptions(bool value1 = true, bool value2 = true, bool value3 = true, bool value4 = false, bool value5 = true, bool value6 = false, bool value7 = true, bool value8 = false, bool value9 = false, bool value10 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
                SetOption5(value5);
                SetOption6(value6);
                SetOption7(value7);
                SetOption8(value8);
                SetOption9(value9);
                SetOption10(value10);
            }
        }
        public sealed partial class SingleBodyToggle
        {
            private bool option;

            /// <summary>
            /// Toggle off unless true is passed.
            /// </summary>
            public SingleBodyToggle(bool option1 = false)
            {
                SetOption(option1);
            }
        }
    }
    public sealed partial class HeaderOptions2
    {
        /// <summary>
        /// The seven header sub-groups. The constructor gives each one a default instance when its
        /// argument is null.
        /// </summary>
        private FeatureOptions.HeaderOptions2.NonaHeaderOptions nonaOptions;
        private FeatureOptions.HeaderOptions2.UndecaHeaderOptions undecaOptions;
        private FeatureOptions.HeaderOptions2.SingleHeaderSetting singleSetting;
        private FeatureOptions.HeaderOptions2.SingleHeaderToggle singleToggle;
        private FeatureOptions.HeaderOptions2.SingleHeaderFlag singleFlag;
        private FeatureOptions.HeaderOptions2.PairHeaderOptions pairOptions;
        private FeatureOptions.HeaderOptions2.SingleHeaderOption singleOption;

        /// <summary>
        /// Same null-means-default rule. Passing nothing gives header settings equal to each
        /// sub-group's own parameter defaults.
        /// </summary>
        public HeaderOptions2(FeatureOptions.HeaderOptions2.NonaHeaderOptions nona = null, FeatureOptions.HeaderOptions2.UndecaHeaderOptions undeca = null, FeatureOptions.HeaderOptions2.SingleHeaderSetting setting = null, FeatureOptions.HeaderOptions2.SingleHeaderToggle toggle = null, FeatureOptions.HeaderOptions2.SingleHeaderFlag flag = null, FeatureOptions.HeaderOptions2.PairHeaderOptions pair = null, FeatureOptions.HeaderOptions2.SingleHeaderOption option = null)
        {
            if (nona == null)
            {
                // Nine values: the first four true, the last five false.
                SetOptions(new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, false));
            }
            else
            {
                SetOptions(nona);
            }

            if (undeca == null)
            {
                // Eleven values, all true except options 6 and 11.
                SetOptions(new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, true, true, true, true, false));
            }
            else
            {
                SetOptions(undeca);
            }

            if (setting == null)
            {
                // The only single-value group in the whole tree whose default is true, both here
                // and in SingleHeaderSetting's own parameter default.
                SetOptions(new FeatureOptions.HeaderOptions2.SingleHeaderSetting(true));
            }
            else
            {
                SetOptions(setting);
            }

            if (toggle == null)
            {
                // Starts off, as do the flag and option groups that follow.
                SetOptions(new FeatureOptions.HeaderOptions2.SingleHeaderToggle(false));
            }
            else
            {
                SetOptions(toggle);
            }

            if (flag == null)
            {
                SetOptions(new FeatureOptions.HeaderOptions2.SingleHeaderFlag(false));
            }
            else
            {
                SetOptions(flag);
            }

            if (pair == null)
            {
                // The first option on, the second off.
                SetOptions(new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false));
            }
            else
            {
                SetOptions(pair);
            }

            if (option == null)
            {
                SetOptions(new FeatureOptions.HeaderOptions2.SingleHeaderOption(false));
            }
            else
            {
                SetOptions(option);
            }
        }

        public sealed partial class SingleHeaderOption
        {
            private bool option;

            public SingleHeaderOption(bool option1 = false)
            {
                SetOption(option1);
            }
        }
        public sealed partial class SingleHeaderFlag
        {
            private bool option;

            public SingleHeaderFlag(bool option1 = false)
            {
                SetOption(option1);
            }
        }
        public sealed partial class SingleHeaderToggle
        {
            private bool option;

            public SingleHeaderToggle(bool option1 = false)
            {
                SetOption(option1);
            }
        }
        public sealed partial class NonaHeaderOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;
            private bool option5;
            private bool option6;
            private bool option7;
            private bool option8;
            private bool option9;

            /// <summary>
            /// Defaults: options 1 to 4 true, options 5 to 9 false.
            /// </summary>
            public NonaHeaderOptions(bool value1 = true, bool value2 = true, bool value3 = true, bool value4 = true, bool value5 = false, bool value6 = false, bool value7 = false, bool value8 = false, bool value9 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
                SetOption5(value5);
                SetOption6(value6);
                SetOption7(value7);
                SetOption8(value8);
                SetOption9(value9);
            }
        }
        public sealed partial class PairHeaderOptions
        {
            private bool option1;
            private bool option2;

            /// <summary>
            /// The defaults are true for the first option and false for the second.
            /// </summary>
            public PairHeaderOptions(bool value1 = true, bool value2 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
            }
        }
        public sealed partial class UndecaHeaderOptions
        {
            private bool option1;
            private bool option2;
            private bool option3;
            private bool option4;
            private bool option5;
            private bool option6;
            private bool option7;
            private bool option8;
            private bool option9;
            private bool option10;
            private bool option11;

            /// <summary>
            /// The defaults leave options 6 and 11 false and all others true.
            /// </summary>
            public UndecaHeaderOptions(bool value1 = true, bool value2 = true, bool value3 = true, bool value4 = true, bool value5 = true, bool value6 = false, bool value7 = true, bool value8 = true, bool value9 = true, bool value10 = true, bool value11 = false)
            {
                SetOption1(value1);
                SetOption2(value2);
                SetOption3(value3);
                SetOption4(value4);
                SetOption5(value5);
                SetOption6(value6);
                SetOption7(value7);
                SetOption8(value8);
                SetOption9(value9);
                SetOption10(value10);
                SetOption11(value11);
            }
        }
        public sealed partial class SingleHeaderSetting
        {
            private bool option;

            /// <summary>
            /// Unlike every other single-value group, this one defaults to true.
            /// </summary>
            public SingleHeaderSetting(bool option1 = true)
            {
                SetOption(option1);
            }
        }
    }
}
