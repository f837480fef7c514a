/*
 * Gathers all linking settings: default lead-in and lead-out objects, a first-entry type with its
 * own lead-in, a last-exit type with its own lead-out, and three LinkGroup instances for gaps,
 * slices and passes. Construction, copying, assignment and RestoreDefaults all walk the same
 * members and hand off to the LeadsParams and LinkGroup methods of the same names. FlagsFromParams
 * packs every boolean switch of this object and its nested objects into two integers, and
 * FlagsToParams unpacks them. The booleans and the integers match only after one of these two is
 * called following a change on the other side.
 */
using System;
using System.Linq;

namespace New5Axis
{
    /// <summary>
    /// Link parameters
    /// </summary>
    public class LinkParams
    {
        // Link Leads In/Out Default
        private LeadsParams m_leadInDefault;
        private LeadsParams m_leadOutDefault;

        // Link First Entry
        private LinkFirstEntryTypes m_linkFirstEntry = LinkFirstEntryTypes.NONE;
        /// <summary>
        /// The first-entry switches are packed into m_flags under masks 1 and 2.
        /// </summary>
        private bool m_useLeadInFirstEntry = false;
        private bool m_useDefaultLeadInFirstEntry = true;
        private LeadsParams m_leadInFirstEntry;

        // Link Last Exit
        private LinkLastExitTypes m_linkLastExit = LinkLastExitTypes.NONE;
        /// <summary>
        /// The last-exit switches are packed into m_flags under masks 4 and 8.
        /// </summary>
        private bool m_useLeadOutLastExit = false;
        private bool m_useDefaultLeadOutLastExit = true;
        private LeadsParams m_leadOutLastExit;

        // Link Groups
        private LinkGroup m_groupGaps;
        private LinkGroup m_groupSlices;
        private LinkGroup m_groupPasses;

        // Flags
        private int m_flags = 0;
        /// <summary>
        /// m_flags and this field hold packed copies of the booleans. FlagsFromParams fills them
        /// and FlagsToParams reads them. The boolean setters never touch them, so they go stale
        /// until FlagsFromParams runs again.
        /// </summary>
        private int m_flagsUseWidthLength = 0;

        /// <summary>
        /// This unit value is handed to every new LeadsParams and LinkGroup. The copy constructor
        /// takes it from the source, while op_Assign keeps this object's own value.
        /// </summary>
        private int m_scUnits;

        /// <summary>
        /// Initializing a LinkParams instance with an existing LinkParams instance
        /// </summary>
        public LinkParams(LinkParams param)
        {
            // Value fields are copied and every nested object is rebuilt through its copy
            // constructor, so the copy shares no LeadsParams or LinkGroup with the source. m_flags
            // and m_flagsUseWidthLength are not copied and start at 0; call FlagsFromParams on the
            // copy to fill them.
            m_scUnits = param.m_scUnits;
            this.m_linkFirstEntry = param.m_linkFirstEntry;
            this.m_useLeadInFirstEntry = param.m_useLeadInFirstEntry;
            this.m_useDefaultLeadInFirstEntry = param.m_useDefaultLeadInFirstEntry;
            this.m_linkLastExit = param.m_linkLastExit;
            this.m_useLeadOutLastExit = param.m_useLeadOutLastExit;
            this.m_useDefaultLeadOutLastExit = param.m_useDefaultLeadOutLastExit;
            this.m_leadInDefault = new LeadsParams(param.m_leadInDefault);
            this.m_leadOutDefault = new LeadsParams(param.m_leadOutDefault);
            this.m_leadInFirstEntry = new LeadsParams(param.m_leadInFirstEntry);
            this.m_leadOutLastExit = new LeadsParams(param.m_leadOutLastExit);
            this.m_groupGaps = new LinkGroup(param.m_groupGaps);
            this.m_groupSlices = new LinkGroup(param.m_groupSlices);
            this.m_groupPasses = new LinkGroup(param.m_groupPasses);
        }
        /// <summary>
        /// Fills this object from param in place and returns this. Nested objects are updated
        /// through their own op_Assign, so references callers hold to LeadInDefault, GroupGaps and
        /// the others keep pointing at live data. All seven nested objects must be non-null on both
        /// sides, and the two packed integers keep their current values.
        /// </summary>
        public LinkParams op_Assign(LinkParams param)
        {
            if ((object)param == (object)this)
            {
                return this;
            }
            this.m_linkFirstEntry = param.m_linkFirstEntry;
            this.m_useLeadInFirstEntry = param.m_useLeadInFirstEntry;
            this.m_useDefaultLeadInFirstEntry = param.m_useDefaultLeadInFirstEntry;
            this.m_linkLastExit = param.m_linkLastExit;
            this.m_useLeadOutLastExit = param.m_useLeadOutLastExit;
            this.m_useDefaultLeadOutLastExit = param.m_useDefaultLeadOutLastExit;
            this.m_leadInDefault.op_Assign(param.m_leadInDefault);
            this.m_leadOutDefault.op_Assign(param.m_leadOutDefault);
            this.m_leadInFirstEntry.op_Assign(param.m_leadInFirstEntry);
            this.m_leadOutLastExit.op_Assign(param.m_leadOutLastExit);
            this.m_groupGaps.op_Assign(param.m_groupGaps);
            this.m_groupSlices.op_Assign(param.m_groupSlices);
            this.m_groupPasses.op_Assign(param.m_groupPasses);
            return this;
        }
        /// <summary>
        /// Initializing a LinkParams instance from scratch based on a supplied unit
        /// </summary>
        public LinkParams(int scUnits)
        {
            m_scUnits = scUnits;
            m_linkFirstEntry = LinkFirstEntryTypes.NONE;
            m_useLeadInFirstEntry = false;
            m_useDefaultLeadInFirstEntry = true;
            m_linkLastExit = LinkLastExitTypes.NONE;
            m_useLeadOutLastExit = false;
            m_useDefaultLeadOutLastExit = true;
            m_leadInDefault = new LeadsParams(m_scUnits);
            m_leadOutDefault = new LeadsParams(m_scUnits);
            m_leadInFirstEntry = new LeadsParams(m_scUnits);
            m_leadOutLastExit = new LeadsParams(m_scUnits);
            m_groupGaps = new LinkGroup(m_scUnits);
            m_groupSlices = new LinkGroup(m_scUnits);
            m_groupPasses = new LinkGroup(m_scUnits);
            // These assignments must follow the LinkGroup constructors, which leave Size at 0.0.
            // Gaps and slices get 25 and passes stays at 0; with the groups' default
            // SizeIsPercentage of true, 25 counts as a percentage.
            m_groupGaps.Size = 25;
            m_groupSlices.Size = 25;
            m_groupPasses.Size = 0;
        }
        /// <summary>
        /// Resets in place without reallocating, so existing references to the nested objects stay
        /// valid. It changes neither m_scUnits nor the two packed integers.
        /// </summary>
        public void RestoreDefaults()
        {
            m_linkFirstEntry = LinkFirstEntryTypes.NONE;
            m_useLeadInFirstEntry = false;
            m_useDefaultLeadInFirstEntry = true;
            m_linkLastExit = LinkLastExitTypes.NONE;
            m_useLeadOutLastExit = false;
            m_useDefaultLeadOutLastExit = true;
            m_leadInDefault.RestoreDefaults();
            m_leadOutDefault.RestoreDefaults();
            m_leadInFirstEntry.RestoreDefaults();
            m_leadOutLastExit.RestoreDefaults();
            m_groupGaps.RestoreDefaults();
            m_groupSlices.RestoreDefaults();
            m_groupPasses.RestoreDefaults();
            // These assignments come after the groups' RestoreDefaults, which set Size to 0.0.
            // Swapping the order would leave gaps and slices at 0 instead of 25.
            m_groupGaps.Size = 25;
            m_groupSlices.Size = 25;
            m_groupPasses.Size = 0;
        }

        /// <summary>
        /// Unpacks m_flags and m_flagsUseWidthLength into the booleans of this object, its three
        /// groups and all sixteen LeadsParams. A clear bit sets its switch to false, so every
        /// listed switch is overwritten rather than merged. Bits above 0x1000000 in m_flags and
        /// above 0x8000 in m_flagsUseWidthLength are ignored, as are the entry and exit types, the
        /// sizes and the move-handling types.
        /// </summary>
        public void FlagsToParams()
        {
            m_useLeadInFirstEntry = (m_flags & 1) != 0;
            m_useDefaultLeadInFirstEntry = (m_flags & 2) != 0;
            m_useLeadOutLastExit = (m_flags & 4) != 0;
            m_useDefaultLeadOutLastExit = (m_flags & 8) != 0;
            // After the first four bits, each group takes seven consecutive bits in m_flags, in
            // this order: SizeIsPercentage, UseLeadInSmall, UseLeadOutSmall, UseDefaultSmall,
            // UseLeadInLarge, UseLeadOutLarge, UseDefaultLarge. Gaps sit at 0x10 to 0x400, slices
            // at 0x800 to 0x20000 and passes at 0x40000 to 0x1000000.
            m_groupGaps.SizeIsPercentage = (m_flags & 0x10) != 0;
            m_groupGaps.UseLeadInSmall = (m_flags & 0x20) != 0;
            m_groupGaps.UseLeadOutSmall = (m_flags & 0x40) != 0;
            m_groupGaps.UseDefaultSmall = (m_flags & 0x80) != 0;
            m_groupGaps.UseLeadInLarge = (m_flags & 0x100) != 0;
            m_groupGaps.UseLeadOutLarge = (m_flags & 0x200) != 0;
            m_groupGaps.UseDefaultLarge = (m_flags & 0x400) != 0;
            m_groupSlices.SizeIsPercentage = (m_flags & 0x800) != 0;
            m_groupSlices.UseLeadInSmall = (m_flags & 0x1000) != 0;
            m_groupSlices.UseLeadOutSmall = (m_flags & 0x2000) != 0;
            m_groupSlices.UseDefaultSmall = (m_flags & 0x4000) != 0;
            m_groupSlices.UseLeadInLarge = (m_flags & 0x8000) != 0;
            m_groupSlices.UseLeadOutLarge = (m_flags & 0x10000) != 0;
            m_groupSlices.UseDefaultLarge = (m_flags & 0x20000) != 0;
            m_groupPasses.SizeIsPercentage = (m_flags & 0x40000) != 0;
            m_groupPasses.UseLeadInSmall = (m_flags & 0x80000) != 0;
            m_groupPasses.UseLeadOutSmall = (m_flags & 0x100000) != 0;
            m_groupPasses.UseDefaultSmall = (m_flags & 0x200000) != 0;
            // These decimal masks continue the same sequence: 4194304 is 0x400000, 8388608 is
            // 0x800000 and 16777216 is 0x1000000.
            m_groupPasses.UseLeadInLarge = (m_flags & 4194304) != 0;
            m_groupPasses.UseLeadOutLarge = (m_flags & 8388608) != 0;
            m_groupPasses.UseDefaultLarge = (m_flags & 16777216) != 0;
            // m_flagsUseWidthLength holds one bit per LeadsParams. The four top-level objects take
            // 1 to 8, then each group takes four bits in the order small in, small out, large in,
            // large out: gaps at 0x10 to 0x80, slices at 0x100 to 0x800 and passes at 0x1000 to
            // 0x8000.
            m_leadInDefault.UseWidthLength = (m_flagsUseWidthLength & 1) != 0;
            m_leadOutDefault.UseWidthLength = (m_flagsUseWidthLength & 2) != 0;
            m_leadInFirstEntry.UseWidthLength = (m_flagsUseWidthLength & 4) != 0;
            m_leadOutLastExit.UseWidthLength = (m_flagsUseWidthLength & 8) != 0;
            // These lines read through each group's lead properties, so every group's four
            // LeadsParams must be non-null here.
            m_groupGaps.LeadInSmall.UseWidthLength = (m_flagsUseWidthLength & 0x10) != 0;
            m_groupGaps.LeadOutSmall.UseWidthLength = (m_flagsUseWidthLength & 0x20) != 0;
            m_groupGaps.LeadInLarge.UseWidthLength = (m_flagsUseWidthLength & 0x40) != 0;
            m_groupGaps.LeadOutLarge.UseWidthLength = (m_flagsUseWidthLength & 0x80) != 0;
            m_groupSlices.LeadInSmall.UseWidthLength = (m_flagsUseWidthLength & 0x100) != 0;
            m_groupSlices.LeadOutSmall.UseWidthLength = (m_flagsUseWidthLength & 0x200) != 0;
            m_groupSlices.LeadInLarge.UseWidthLength = (m_flagsUseWidthLength & 0x400) != 0;
            m_groupSlices.LeadOutLarge.UseWidthLength = (m_flagsUseWidthLength & 0x800) != 0;
            m_groupPasses.LeadInSmall.UseWidthLength = (m_flagsUseWidthLength & 0x1000) != 0;
            m_groupPasses.LeadOutSmall.UseWidthLength = (m_flagsUseWidthLength & 0x2000) != 0;
            m_groupPasses.LeadInLarge.UseWidthLength = (m_flagsUseWidthLength & 0x4000) != 0;
            m_groupPasses.LeadOutLarge.UseWidthLength = (m_flagsUseWidthLength & 0x8000) != 0;
        }
        /// <summary>
        /// Packs the same switches in the same layout that FlagsToParams reads, so FlagsFromParams
        /// followed by FlagsToParams leaves every switch unchanged. Any mask changed here must be
        /// changed in FlagsToParams too.
        /// </summary>
        public void FlagsFromParams()
        {
            // Clearing first means only the bits for switches that are on now survive. On a
            // freshly constructed object this gives 0x1264C9A: 2 and 8 from the two use-default
            // switches, plus SizeIsPercentage and both UseDefault bits of each group (0x490 for
            // gaps, 0x24800 for slices, 0x1240000 for passes).
            m_flags = 0;
            if (m_useLeadInFirstEntry)
            {
                m_flags |= 1;
            }
            if (m_useDefaultLeadInFirstEntry)
            {
                m_flags |= 2;
            }
            if (m_useLeadOutLastExit)
            {
                m_flags |= 4;
            }
            if (m_useDefaultLeadOutLastExit)
            {
                m_flags |= 8;
            }
            if (m_groupGaps.SizeIsPercentage)
            {
                m_flags |= 0x10;
            }
            if (m_groupGaps.UseLeadInSmall)
            {
                m_flags |= 0x20;
            }
            if (m_groupGaps.UseLeadOutSmall)
            {
                m_flags |= 0x40;
            }
            if (m_groupGaps.UseDefaultSmall)
            {
                m_flags |= 0x80;
            }
            if (m_groupGaps.UseLeadInLarge)
            {
                m_flags |= 0x100;
            }
            if (m_groupGaps.UseLeadOutLarge)
            {
                m_flags |= 0x200;
            }
            if (m_groupGaps.UseDefaultLarge)
            {
                m_flags |= 0x400;
            }
            if (m_groupSlices.SizeIsPercentage)
            {
                m_flags |= 0x800;
            }
            if (m_groupSlices.UseLeadInSmall)
            {
                m_flags |= 0x1000;
            }
            if (m_groupSlices.UseLeadOutSmall)
            {
                m_flags |= 0x2000;
            }
            if (m_groupSlices.UseDefaultSmall)
            {
                m_flags |= 0x4000;
            }
            if (m_groupSlices.UseLeadInLarge)
            {
                m_flags |= 0x8000;
            }
            if (m_groupSlices.UseLeadOutLarge)
            {
                m_flags |= 0x10000;
            }
            if (m_groupSlices.UseDefaultLarge)
            {
                m_flags |= 0x20000;
            }
            if (m_groupPasses.SizeIsPercentage)
            {
                m_flags |= 0x40000;
            }
            if (m_groupPasses.UseLeadInSmall)
            {
                m_flags |= 0x80000;
            }
            if (m_groupPasses.UseLeadOutSmall)
            {
                m_flags |= 0x100000;
            }
            if (m_groupPasses.UseDefaultSmall)
            {
                m_flags |= 0x200000;
            }
            if (m_groupPasses.UseLeadInLarge)
            {
                m_flags |= 4194304;
            }
            if (m_groupPasses.UseLeadOutLarge)
            {
                m_flags |= 8388608;
            }
            if (m_groupPasses.UseDefaultLarge)
            {
                m_flags |= 16777216;
            }
            // This integer is cleared separately; its result depends only on the UseWidthLength
            // settings of the sixteen LeadsParams.
            m_flagsUseWidthLength = 0;
            if (m_leadInDefault.UseWidthLength)
            {
                m_flagsUseWidthLength |= 1;
            }
            if (m_leadOutDefault.UseWidthLength)
            {
                m_flagsUseWidthLength |= 2;
            }
            if (m_leadInFirstEntry.UseWidthLength)
            {
                m_flagsUseWidthLength |= 4;
            }
            if (m_leadOutLastExit.UseWidthLength)
            {
                m_flagsUseWidthLength |= 8;
            }
            if (m_groupGaps.LeadInSmall.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x10;
            }
            if (m_groupGaps.LeadOutSmall.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x20;
            }
            if (m_groupGaps.LeadInLarge.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x40;
            }
            if (m_groupGaps.LeadOutLarge.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x80;
            }
            if (m_groupSlices.LeadInSmall.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x100;
            }
            if (m_groupSlices.LeadOutSmall.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x200;
            }
            if (m_groupSlices.LeadInLarge.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x400;
            }
            if (m_groupSlices.LeadOutLarge.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x800;
            }
            if (m_groupPasses.LeadInSmall.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x1000;
            }
            if (m_groupPasses.LeadOutSmall.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x2000;
            }
            if (m_groupPasses.LeadInLarge.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x4000;
            }
            if (m_groupPasses.LeadOutLarge.UseWidthLength)
            {
                m_flagsUseWidthLength |= 0x8000;
            }
        }

        // Properties
        #region Properties
        public LeadsParams LeadInDefault
        {
            get { return m_leadInDefault; }
            set { m_leadInDefault = value; }
        }
        public LeadsParams LeadOutDefault
        {
            get { return m_leadOutDefault; }
            set { m_leadOutDefault = value; }
        }

        /// <summary>
        /// LinkFirstEntry and LinkLastExit have no bits in the packed integers; they change only
        /// through the constructors, op_Assign, RestoreDefaults and these setters.
        /// </summary>
        public LinkFirstEntryTypes LinkFirstEntry
        {
            get { return m_linkFirstEntry; }
            set { m_linkFirstEntry = value; }
        }
        public bool UseLeadInFirstEntry
        {
            get { return m_useLeadInFirstEntry; }
            set { m_useLeadInFirstEntry = value; }
        }
        public bool UseDefaultLeadInFirstEntry
        {
            get { return m_useDefaultLeadInFirstEntry; }
            set { m_useDefaultLeadInFirstEntry = value; }
        }
        public LeadsParams LeadInFirstEntry
        {
            get { return m_leadInFirstEntry; }
            set { m_leadInFirstEntry = value; }
        }

        public LinkLastExitTypes LinkLastExit
        {
            get { return m_linkLastExit; }
            set { m_linkLastExit = value; }
        }
        public bool UseLeadOutLastExit
        {
            get { return m_useLeadOutLastExit; }
            set { m_useLeadOutLastExit = value; }
        }
        public bool UseDefaultLeadOutLastExit
        {
            get { return m_useDefaultLeadOutLastExit; }
            set { m_useDefaultLeadOutLastExit = value; }
        }
        public LeadsParams LeadOutLastExit
        {
            get { return m_leadOutLastExit; }
            set { m_leadOutLastExit = value; }
        }

        /// <summary>
        /// The group setters replace the reference and share the given object. op_Assign,
        /// RestoreDefaults and both flag methods later write into or read from whatever object is
        /// set here, so it must not be null.
        /// </summary>
        public LinkGroup GroupGaps
        {
            get { return m_groupGaps; }
            set { m_groupGaps = value; }
        }
        public LinkGroup GroupSlices
        {
            get { return m_groupSlices; }
            set { m_groupSlices = value; }
        }
        public LinkGroup GroupPasses
        {
            get { return m_groupPasses; }
            set { m_groupPasses = value; }
        }

        /// <summary>
        /// These are the raw packed integers. Setting one changes no switch until FlagsToParams
        /// runs, and reading one gives the state as of the last FlagsFromParams call or direct set.
        /// </summary>
        public int flags
        {
            get { return m_flags; }
            set { m_flags = value; }
        }
        public int flagsUseWidthLengths
        {
            get { return m_flagsUseWidthLength; }
            set { m_flagsUseWidthLength = value; }
        }
        #endregion
    }
}
