/*
 * Holds the stock-definition settings, where six booleans also have a packed int form in
 * m_boolFlags. The booleans and the word are kept apart: FlagsFromParams rebuilds the word from
 * the booleans, and FlagsToParams overwrites the booleans from the word. Neither the copy
 * constructor nor op_Assign nor op_Equality touches the word, so after copying or assigning,
 * FlagsFromParams must run before BoolFlags matches the settings. To load from a word the order
 * is: set BoolFlags, then call FlagsToParams, then read the booleans.
 */
namespace New5Axis
{
    /// <summary>
    /// Settings group for the stock definition: offset mode, tool parts to check, small-contour
    /// filtering and tolerance. Six booleans map to bits 1, 2, 4, 8, 16 and 32 of the flag word.
    /// </summary>
    public class RoughingParamsStockDefinition
    {
        public RoughingParamsStockDefinition(int scUnits)
        {
            // The units value is stored before the reset, though the reset here does not read it.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// Copies every setting and copies the source's units value. m_boolFlags is not copied
        /// and starts at zero.
        /// </summary>
        public unsafe RoughingParamsStockDefinition(RoughingParamsStockDefinition param)
        {
            // A null param throws on this first read, before any field is set.
            this.m_scUnits = param.m_scUnits;
            this.m_stockOffsetModeType = param.m_stockOffsetModeType;
            this.m_checkShaft = param.m_checkShaft;
            this.m_checkArbor = param.m_checkArbor;
            this.m_checkHolder = param.m_checkHolder;
            this.m_checkToolTip = param.m_checkToolTip;
            this.m_ignoreSmallContours = param.m_ignoreSmallContours;
            this.m_smallCountourSizeIsPercent = param.m_smallCountourSizeIsPercent;
            this.m_smallContoursSize = param.m_smallContoursSize;
            this.m_tolerance = param.m_tolerance;
            // A copy made here reports BoolFlags as 0 even when the source's booleans are on,
            // until FlagsFromParams is called on the copy.
            return;
        }

        /// <summary>
        /// Compares the offset mode, the six booleans, the contour size and the tolerance in that
        /// order, stopping at the first difference. The doubles use exact equality, and the flag
        /// word and units value are not compared.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool op_Equality(RoughingParamsStockDefinition param)
        {
            bool result;
            double otherSmallContoursSize;
            double ownSmallContoursSize;
            bool otherSizeIsPercent;
            bool ownSizeIsPercent;
            bool otherIgnoreSmall;
            bool ownIgnoreSmall;
            bool otherCheckToolTip;
            bool ownCheckToolTip;
            bool otherCheckHolder;
            bool ownCheckHolder;
            bool otherCheckArbor;
            bool ownCheckArbor;
            bool otherCheckShaft;
            bool ownCheckShaft;
            StockOffsetModeTypes ownOffsetMode;
            StockOffsetModeTypes otherOffsetMode;
            ownOffsetMode = this.m_stockOffsetModeType;
            otherOffsetMode = param.m_stockOffsetModeType;
            // The offset mode is checked first, so objects with different modes never reach the
            // boolean checks.
            if (!(ownOffsetMode == otherOffsetMode))
            {
                result = false;
            }
            else
            {
                ownCheckShaft = this.m_checkShaft;
                otherCheckShaft = param.m_checkShaft;
                // The booleans are checked in the same order as their bits, from 1 for shaft up to
                // 32 for percent.
                if (!(ownCheckShaft == otherCheckShaft))
                {
                    result = false;
                }
                else
                {
                    ownCheckArbor = this.m_checkArbor;
                    otherCheckArbor = param.m_checkArbor;
                    if (!(ownCheckArbor == otherCheckArbor))
                    {
                        result = false;
                    }
                    else
                    {
                        ownCheckHolder = this.m_checkHolder;
                        otherCheckHolder = param.m_checkHolder;
                        if (!(ownCheckHolder == otherCheckHolder))
                        {
                            result = false;
                        }
                        else
                        {
                            ownCheckToolTip = this.m_checkToolTip;
                            otherCheckToolTip = param.m_checkToolTip;
                            if (!(ownCheckToolTip == otherCheckToolTip))
                            {
                                result = false;
                            }
                            else
                            {
                                ownIgnoreSmall = this.m_ignoreSmallContours;
                                otherIgnoreSmall = param.m_ignoreSmallContours;
                                if (!(ownIgnoreSmall == otherIgnoreSmall))
                                {
                                    result = false;
                                }
                                else
                                {
                                    ownSizeIsPercent = this.m_smallCountourSizeIsPercent;
                                    otherSizeIsPercent = param.m_smallCountourSizeIsPercent;
                                    // Two objects holding the same size of 5 still differ here if
                                    // one reads it as a percentage and the other does not.
                                    if (!(ownSizeIsPercent == otherSizeIsPercent))
                                    {
                                        result = false;
                                    }
                                    else
                                    {
                                        ownSmallContoursSize = this.m_smallContoursSize;
                                        otherSmallContoursSize = param.m_smallContoursSize;
                                        // The size is compared even when ignoreSmallContours is
                                        // false on both sides, so an unused size still makes two
                                        // objects unequal.
                                        if (!(ownSmallContoursSize == otherSmallContoursSize))
                                        {
                                            result = false;
                                        }
                                        else
                                        {
                                            // Under exact double equality a NaN tolerance never
                                            // matches, so such an object does not equal even
                                            // itself.
                                            result = this.m_tolerance == param.m_tolerance;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies only when the settings differ and returns this. A null param throws at the
        /// comparison, and the units value and flag word stay unchanged.
        /// </summary>
        public RoughingParamsStockDefinition op_Assign(RoughingParamsStockDefinition param)
        {
            RoughingParamsStockDefinition result;
            // When the settings already match nothing is written; in both branches m_boolFlags is
            // left as it was and can go stale against the new booleans.
            if (param.op_Equality(this))
            {
                result = this;
            }
            else
            {
                // Values are copied without range checks, so a negative tolerance or size is taken
                // as is.
                this.m_stockOffsetModeType = param.m_stockOffsetModeType;
                this.m_checkShaft = param.m_checkShaft;
                this.m_checkArbor = param.m_checkArbor;
                this.m_checkHolder = param.m_checkHolder;
                this.m_checkToolTip = param.m_checkToolTip;
                this.m_ignoreSmallContours = param.m_ignoreSmallContours;
                this.m_smallCountourSizeIsPercent = param.m_smallCountourSizeIsPercent;
                this.m_smallContoursSize = param.m_smallContoursSize;
                this.m_tolerance = param.m_tolerance;
                result = this;
            }
            return result;
        }

        /// <summary>
        /// Unpacks the flags with 1 as shaft, 2 as arbor, 4 as holder, 8 as tool tip, 16 as ignore
        /// small contours and 32 as size is percent. For example, a word of 37 (32+4+1) sets shaft,
        /// holder and percent. Bits above 32 are ignored.
        /// </summary>
        public void FlagsToParams()
        {
            byte percentBit;
            byte ignoreBit;
            byte toolTipBit;
            byte holderBit;
            byte arborBit;
            int flags;
            // Only bit 1 is read through this local; later bits re-read the field, which nothing
            // changes in between.
            flags = this.m_boolFlags;
            // A word of -1 has every bit set, so all six booleans become true.
            this.m_checkShaft = !((flags & 1) == 0);
            // Using the example word 37, 37 & 2 is 0, so arbor becomes false.
            if ((this.m_boolFlags & 2) == 0)
            {
                arborBit = 0;
            }
            else
            {
                arborBit = 1;
            }
            this.m_checkArbor = arborBit != 0;
            // For 37, 37 & 4 is 4, so holder becomes true.
            if ((this.m_boolFlags & 4) == 0)
            {
                holderBit = 0;
            }
            else
            {
                holderBit = 1;
            }
            this.m_checkHolder = holderBit != 0;
            // For 37, 37 & 8 is 0, so tool tip becomes false.
            if ((this.m_boolFlags & 8) == 0)
            {
                toolTipBit = 0;
            }
            else
            {
                toolTipBit = 1;
            }
            this.m_checkToolTip = toolTipBit != 0;
            // For 37, 37 & 16 is 0, so small contours are kept.
            if ((this.m_boolFlags & 16) == 0)
            {
                ignoreBit = 0;
            }
            else
            {
                ignoreBit = 1;
            }
            this.m_ignoreSmallContours = ignoreBit != 0;
            // For 37, 37 & 32 is 32, so the size is read as a percentage.
            if ((this.m_boolFlags & 32) == 0)
            {
                percentBit = 0;
            }
            else
            {
                percentBit = 1;
            }
            this.m_smallCountourSizeIsPercent = percentBit != 0;
            return;
        }

        /// <summary>
        /// Starts from zero so no stale bits survive, then ORs in each enabled option. These bit
        /// positions must match FlagsToParams, or a round trip changes the settings. With the
        /// defaults only percent is on, giving 32.
        /// </summary>
        public void FlagsFromParams()
        {
            // Each conditional OR below only adds bits, so without this reset a bit from a boolean
            // that has since been turned off would remain.
            this.m_boolFlags = 0;
            int percentFlags;
            int ignoreFlags;
            int toolTipFlags;
            int holderFlags;
            int arborFlags;
            int shaftFlags;
            // Each option is checked on its own; for example, shaft and tool tip on with the rest
            // off gives 1 | 8 = 9.
            if (this.m_checkShaft)
            {
                shaftFlags = this.m_boolFlags;
                this.m_boolFlags = shaftFlags | 1;
            }
            if (this.m_checkArbor)
            {
                arborFlags = this.m_boolFlags;
                this.m_boolFlags = arborFlags | 2;
            }
            if (this.m_checkHolder)
            {
                holderFlags = this.m_boolFlags;
                this.m_boolFlags = holderFlags | 4;
            }
            if (this.m_checkToolTip)
            {
                toolTipFlags = this.m_boolFlags;
                this.m_boolFlags = toolTipFlags | 8;
            }
            // The ignore option adds 16; with the default percent bit also on, the word becomes 16
            // | 32 = 48.
            if (this.m_ignoreSmallContours)
            {
                ignoreFlags = this.m_boolFlags;
                this.m_boolFlags = ignoreFlags | 16;
            }
            if (this.m_smallCountourSizeIsPercent)
            {
                percentFlags = this.m_boolFlags;
                // With all six options on the word reaches its largest value, 1+2+4+8+16+32 = 63.
                this.m_boolFlags = percentFlags | 32;
            }
            return;
        }

        /// <summary>
        /// Defaults: expand the stock offset, check no tool parts, keep small contours, and measure
        /// the contour size as 5 in percent. Nothing here depends on units, so m_scUnits is not
        /// read.
        /// </summary>
        public void RestoreDefaults()
        {
            // Every default is a fixed constant, so objects reset here compare equal whatever
            // their units value.
            this.m_stockOffsetModeType = StockOffsetModeTypes.SOM_EXPAND;
            this.m_checkShaft = false;
            this.m_checkArbor = false;
            this.m_checkHolder = false;
            this.m_checkToolTip = false;
            this.m_ignoreSmallContours = false;
            // This stays true even though ignoreSmallContours is false, so turning filtering on
            // later uses the 5 as a percentage.
            this.m_smallCountourSizeIsPercent = true;
            // With the percent flag on by default, this 5 is read as 5 percent.
            this.m_smallContoursSize = 5;
            // A tolerance of 0 is stored as the default; it is never checked here.
            this.m_tolerance = 0;
            return;
        }

        public StockOffsetModeTypes StockOffsetModeType
        {
            get
            {
                return this.m_stockOffsetModeType;
            }
            set
            {
                this.m_stockOffsetModeType = value;
                return;
            }
        }

        /// <summary>
        /// Setting any of the six booleans leaves m_boolFlags unchanged; FlagsFromParams must run
        /// before BoolFlags reflects the change.
        /// </summary>
        public bool CheckShaft
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_checkShaft;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_checkShaft = value;
                return;
            }
        }

        public bool CheckArbor
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_checkArbor;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_checkArbor = value;
                return;
            }
        }

        public bool CheckHolder
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_checkHolder;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_checkHolder = value;
                return;
            }
        }

        public bool CheckToolTip
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_checkToolTip;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_checkToolTip = value;
                return;
            }
        }

        public bool IgnoreSmallContours
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_ignoreSmallContours;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_ignoreSmallContours = value;
                return;
            }
        }

        /// <summary>
        /// This decides whether SmallContoursSize is read as a percentage or as an absolute size.
        /// </summary>
        public bool SmallCountourSizeIsPercent
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_smallCountourSizeIsPercent;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_smallCountourSizeIsPercent = value;
                return;
            }
        }

        /// <summary>
        /// Stored without a range check, so a value above 100 is kept even while the percent flag
        /// is on.
        /// </summary>
        public double SmallContoursSize
        {
            get
            {
                return this.m_smallContoursSize;
            }
            set
            {
                this.m_smallContoursSize = value;
                return;
            }
        }

        /// <summary>
        /// Compared last and exactly in op_Equality.
        /// </summary>
        public double Tolerance
        {
            get
            {
                return this.m_tolerance;
            }
            set
            {
                this.m_tolerance = value;
                return;
            }
        }

        /// <summary>
        /// Raw packed word. Setting it changes no boolean setting until FlagsToParams is called,
        /// and changing a boolean leaves it stale until FlagsFromParams is called.
        /// </summary>
        public int BoolFlags
        {
            get
            {
                return this.m_boolFlags;
            }
            set
            {
                this.m_boolFlags = value;
                return;
            }
        }

        /// <summary>
        /// The field order is not the comparison order; op_Equality and op_Assign each list the
        /// settings explicitly.
        /// </summary>
        private StockOffsetModeTypes m_stockOffsetModeType;
        private bool m_checkShaft;
        private bool m_checkArbor;
        private bool m_checkHolder;
        private bool m_checkToolTip;
        private bool m_ignoreSmallContours;
        private bool m_smallCountourSizeIsPercent;
        private double m_smallContoursSize;
        private double m_tolerance;
        /// <summary>
        /// Written only by FlagsFromParams and the BoolFlags setter, so it stays 0 after
        /// construction until one of those runs.
        /// </summary>
        private int m_boolFlags;
        /// <summary>
        /// Set only by the constructors and never read elsewhere in this class; op_Assign does not
        /// change it.
        /// </summary>
        private int m_scUnits;

    }
}
