/*
 * Holds the fixed description of one device model: its names, codes, frequency range, feature
 * flags and optional function data. The constructor fills every field and supplies defaults.
 * Version starts at 255, a null feature set becomes an empty FeatureOptions, and an empty display
 * name falls back to the product name. Names, codes, frequency, version and the optional function
 * stay writable through public setters. The type flags have private setters or private Set
 * methods, so they are fixed once the constructor returns.
 */
using BFDX.IO.USB;
using System;

public sealed class DeviceDescriptor
{
    private string productName;

    private string modelCode;

    private string productCode;

    private DeviceInfo deviceInfo;

    private IntRange frequency;

    private BaseForm optionalFunction;

    private byte version;

    private bool isPDT;

    private bool isMPT;

    private bool isMobile;

    private bool disp;

    private bool hasR7F;

    private bool isR7F;

    private string dispProductName;

    private bool contactAdv;

    private FeatureOptions modelFunction;

    private bool compact;

    private bool narrow;

    private bool flagged;

    /// <summary>
    /// Only tag, productName, modelCode, productCode and frequency are required. disp defaults to
    /// true and every other flag defaults to false.
    /// </summary>
    public DeviceDescriptor(DeviceInfo tag, string productName, string modelCode, string productCode, IntRange frequency, bool isCompact = false, bool isNarrow = false, bool isFlagged = false, bool isPDT = false, bool isMPT = false, bool isMobile = false, bool hasR7F = false, bool isR7F = false, bool contactAdv = false, bool disp = true, string dispProductName = "", FeatureOptions modelFunction = null, BaseForm optionalFunction = null)
    {
        ProductName = productName;
        ModelCode = modelCode;
        ProductCode = productCode;
        DeviceInfo = tag;
        Frequency = frequency;
        // No parameter feeds Version, so each new descriptor reports 255 until a caller assigns a
        // real value through the public setter.
        Version = 255;
        SetNarrow(isNarrow);
        SetFlagged(isFlagged);
        IsPDT = isPDT;
        IsMPT = isMPT;
        HasR7F = hasR7F;
        IsR7F = isR7F;
        ContactAdv = contactAdv;
        SetCompact(isCompact);
        OptionalFunction = optionalFunction;
        // Replacing null here means ModelFunction is never null after construction, since its
        // setter is private and this is the only assignment. Callers can read it without a null
        // check.
        if (modelFunction == null)
        {
            ModelFunction = new FeatureOptions(null, null, null, false, false);
        }
        else
        {
            ModelFunction = modelFunction;
        }

        IsMobile = isMobile;
        Disp = disp;

        // string.IsNullOrEmpty treats both null and "" as missing. For example, productName "A1"
        // with dispProductName "" gives DispProductName "A1", while dispProductName "B2" keeps
        // "B2".
        if (string.IsNullOrEmpty(dispProductName))
        {
            DispProductName = productName;
            // The early return stops the fallback from being overwritten by the empty argument
            // below.
            return;
        }

        DispProductName = dispProductName;
    }

    public string ProductName
    {
        get
        {
            return productName;
        }
        set
        {
            productName = value;
        }
    }

    public string ModelCode
    {
        get
        {
            return modelCode;
        }
        set
        {
            modelCode = value;
        }
    }

    public string ProductCode
    {
        get
        {
            return productCode;
        }
        set
        {
            productCode = value;
        }
    }

    /// <summary>
    /// The private setter is called only from the constructor, so the tag passed there stays
    /// attached for the descriptor's lifetime.
    /// </summary>
    public DeviceInfo DeviceInfo
    {
        get
        {
            return deviceInfo;
        }
        private set
        {
            deviceInfo = value;
        }
    }

    public IntRange Frequency
    {
        get
        {
            return frequency;
        }
        set
        {
            frequency = value;
        }
    }

    public BaseForm OptionalFunction
    {
        get
        {
            return optionalFunction;
        }
        set
        {
            optionalFunction = value;
        }
    }

    public byte Version
    {
        get
        {
            return version;
        }
        set
        {
            version = value;
        }
    }

    /// <summary>
    /// IsPDT, IsMPT, IsMobile, Disp, HasR7F, IsR7F, DispProductName, ContactAdv and ModelFunction
    /// all use private setters. Each is assigned only in the constructor, so a changed value needs
    /// a new descriptor.
    /// </summary>
    public bool IsPDT
    {
        get
        {
            return isPDT;
        }
        private set
        {
            isPDT = value;
        }
    }

    public bool IsMPT
    {
        get
        {
            return isMPT;
        }
        private set
        {
            isMPT = value;
        }
    }

    public bool IsMobile
    {
        get
        {
            return isMobile;
        }
        private set
        {
            isMobile = value;
        }
    }

    public bool Disp
    {
        get
        {
            return disp;
        }
        private set
        {
            disp = value;
        }
    }

    public bool HasR7F
    {
        get
        {
            return hasR7F;
        }
        private set
        {
            hasR7F = value;
        }
    }

    public bool IsR7F
    {
        get
        {
            return isR7F;
        }
        private set
        {
            isR7F = value;
        }
    }

    public string DispProductName
    {
        get
        {
            return dispProductName;
        }
        private set
        {
            dispProductName = value;
        }
    }

    public bool ContactAdv
    {
        get
        {
            return contactAdv;
        }
        private set
        {
            contactAdv = value;
        }
    }

    public FeatureOptions ModelFunction
    {
        get
        {
            return modelFunction;
        }
        private set
        {
            modelFunction = value;
        }
    }

    internal bool IsCompact()
    {
        return compact;
    }

    internal bool HasOptionalFunction()
    {
        return compact;
    }

    internal bool HasOptionalFunctions()
    {
        return compact;
    }

    internal bool IsDefective()
    {
        return compact;
    }

    /// <summary>
    /// SetCompact is called only from the constructor, so every compact query on this instance
    /// returns the value passed as isCompact.
    /// </summary>
    private void SetCompact(bool value)
    {
        compact = value;
    }

    internal bool IsNarrow()
    {
        return narrow;
    }

    /// <summary>
    /// SetNarrow, like SetFlagged, is private and used only by the constructor, so IsNarrow and
    /// IsFlagged never change after construction.
    /// </summary>
    private void SetNarrow(bool value)
    {
        narrow = value;
    }

    internal bool IsFlagged()
    {
        return flagged;
    }

    private void SetFlagged(bool value)
    {
        flagged = value;
    }
}
