/*
 * Holds the link settings for one group as two parallel sets, a small one and a large one, plus
 * one shared size and a flag saying whether that size is a percentage. Each set has a
 * move-handling type, lead-in and lead-out switches, a use-default switch and two LeadsParams
 * objects. GetLeadParamsUse and SetLeadParamsUse translate between a set's two lead switches and a
 * single LeadsParamsUseTypes value, and the size-type pair does the same for the percentage flag.
 * The copy constructor builds new LeadsParams objects, while op_Assign and RestoreDefaults work on
 * the existing ones in place, so those four objects must already exist before either method is
 * called.
 */
namespace New5Axis
{
    /// <summary>
    /// Link Group parameters
    /// </summary>
    public class LinkGroup
    {
        /// <summary>
        /// Both sets share this flag; true means Size is read as a percentage, which
        /// GetLeadsParamsSizeType reports as TOOL_DIAMETER_PCT.
        /// </summary>
        private bool m_sizeIsPercentage = true;
        private double m_size = 0.0;

        /// <summary>
        /// These are the small-set settings; the large set below mirrors them field for field, and
        /// every method picks between the two with its isSmall argument.
        /// </summary>
        private LinkMoveHandlingTypes m_moveHandlingSmall = LinkMoveHandlingTypes.ACTION_GAP_DIRECT;
        private bool m_useLeadInSmall = false;
        private bool m_useLeadOutSmall = false;
        private bool m_useDefaultSmall = true;
        private LeadsParams m_leadInSmall;
        private LeadsParams m_leadOutSmall;

        private LinkMoveHandlingTypes m_moveHandlingLarge = LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED;
        private bool m_useLeadInLarge = false;
        private bool m_useLeadOutLarge = false;
        private bool m_useDefaultLarge = true;
        private LeadsParams m_leadInLarge;
        private LeadsParams m_leadOutLarge;

        /// <summary>
        /// Folds the two lead switches of the chosen set into one value, testing the both-on case
        /// first. For example, in on and out off gives USE_LEAD_IN, and both off gives
        /// USE_LEAD_NONE.
        /// </summary>
        public LeadsParamsUseTypes GetLeadParamsUse(bool isSmall)
        {
            if (isSmall)
            {
                if (m_useLeadInSmall && m_useLeadOutSmall)
                    return LeadsParamsUseTypes.USE_LEAD_INOUT;
                else if (m_useLeadInSmall)
                    return LeadsParamsUseTypes.USE_LEAD_IN;
                else if (m_useLeadOutSmall)
                    return LeadsParamsUseTypes.USE_LEAD_OUT;
                else
                    return LeadsParamsUseTypes.USE_LEAD_NONE;
            }
           
            // Reached only when isSmall is false, so this reads the large set.
            if (m_useLeadInLarge && m_useLeadOutLarge)
                return LeadsParamsUseTypes.USE_LEAD_INOUT;
            else if (m_useLeadInLarge)
                return LeadsParamsUseTypes.USE_LEAD_IN;
            else if (m_useLeadOutLarge)
                return LeadsParamsUseTypes.USE_LEAD_OUT;
            else
                return LeadsParamsUseTypes.USE_LEAD_NONE;
        }
        /// <summary>
        /// Inverse of GetLeadParamsUse: each of the four handled values sets both switches of the
        /// chosen set, so a Set followed by a Get returns the same value. Any other value matches
        /// no case and leaves the switches as they were.
        /// </summary>
        public void SetLeadParamsUse(LeadsParamsUseTypes param, bool isSmall)
        {
            if (isSmall)
            {
                switch (param)
                {
                    case LeadsParamsUseTypes.USE_LEAD_IN:
                        m_useLeadInSmall = true;
                        m_useLeadOutSmall = false;
                        break;
                    case LeadsParamsUseTypes.USE_LEAD_OUT:
                        m_useLeadInSmall = false;
                        m_useLeadOutSmall = true;
                        break;
                    case LeadsParamsUseTypes.USE_LEAD_INOUT:
                        m_useLeadInSmall = true;
                        m_useLeadOutSmall = true;
                        break;
                    case LeadsParamsUseTypes.USE_LEAD_NONE:
                        m_useLeadInSmall = false;
                        m_useLeadOutSmall = false;
                        break;
                }
                // This return keeps the small-set choice from falling through into the large-set
                // switch below.
                return;
            }
            	
            switch (param)
            {
                case LeadsParamsUseTypes.USE_LEAD_IN:
                    m_useLeadInLarge = true;
                    m_useLeadOutLarge = false;
                    break;
                case LeadsParamsUseTypes.USE_LEAD_OUT:
                    m_useLeadInLarge = false;
                    m_useLeadOutLarge = true;
                    break;
                case LeadsParamsUseTypes.USE_LEAD_INOUT:
                    m_useLeadInLarge = true;
                    m_useLeadOutLarge = true;
                    break;
                case LeadsParamsUseTypes.USE_LEAD_NONE:
                    m_useLeadInLarge = false;
                    m_useLeadOutLarge = false;
                    break;
            }
        }
        /// <summary>
        /// True when at least one of the chosen set's lead switches is on, which matches
        /// GetLeadParamsUse returning anything but USE_LEAD_NONE.
        /// </summary>
        public bool EnabledLeadParams(bool isSmall)
        {
            if (isSmall)
            {
                if (!m_useLeadInSmall && !m_useLeadOutSmall)
                    return false;

                return true;
            }

            if (!m_useLeadInLarge && !m_useLeadOutLarge)
                return false;

            return true;
        }
        /// <summary>
        /// Takes no isSmall because both sets share one Size and one percentage flag.
        /// </summary>
        public LeadsParamsSizeTypes GetLeadsParamsSizeType()
        {
            if (m_sizeIsPercentage == true)
                return LeadsParamsSizeTypes.TOOL_DIAMETER_PCT;
            else
                return LeadsParamsSizeTypes.TOOL_DIAMETER_VAL;
        }
        /// <summary>
        /// Any value other than the two handled types leaves m_sizeIsPercentage unchanged.
        /// </summary>
        public void SetLeadsParamsSizeType(LeadsParamsSizeTypes param)
        {
            switch (param)
            {
                case LeadsParamsSizeTypes.TOOL_DIAMETER_PCT:
                    m_sizeIsPercentage = true;
                    break;
                case LeadsParamsSizeTypes.TOOL_DIAMETER_VAL:
                    m_sizeIsPercentage = false;
                    break;
            }
        }

        /// <summary>
        /// Copies every value field and builds four new LeadsParams from the source's, so this copy
        /// does not share its lead objects with the source. The source and its four LeadsParams
        /// must be non-null.
        /// </summary>
        public LinkGroup(LinkGroup param)
        {
            m_moveHandlingSmall = param.m_moveHandlingSmall;
            m_moveHandlingLarge = param.m_moveHandlingLarge;
            m_size = param.m_size;
            m_sizeIsPercentage = param.m_sizeIsPercentage;
            m_useLeadInSmall = param.m_useLeadInSmall;
            m_useLeadOutSmall = param.m_useLeadOutSmall;
            m_useDefaultSmall = param.m_useDefaultSmall;
            m_useLeadInLarge = param.m_useLeadInLarge;
            m_useLeadOutLarge = param.m_useLeadOutLarge;
            m_useDefaultLarge = param.m_useDefaultLarge;
            m_leadInSmall = new LeadsParams(param.m_leadInSmall);
            m_leadOutSmall = new LeadsParams(param.m_leadOutSmall);
            m_leadInLarge = new LeadsParams(param.m_leadInLarge);
            m_leadOutLarge = new LeadsParams(param.m_leadOutLarge);
        }
        /// <summary>
        /// Sets the same values as RestoreDefaults but creates the four LeadsParams from scUnits.
        /// RestoreDefaults takes no unit argument and resets the existing objects instead.
        /// </summary>
        public LinkGroup(int scUnits)
        {
            m_moveHandlingSmall = LinkMoveHandlingTypes.ACTION_GAP_DIRECT;
            m_moveHandlingLarge = LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED;
            m_size = 0.0;
            m_sizeIsPercentage = true;
            m_useLeadInSmall = false;
            m_useLeadOutSmall = false;
            m_useDefaultSmall = true;
            m_useLeadInLarge = false;
            m_useLeadOutLarge = false;
            m_useDefaultLarge = true;
            m_leadInSmall = new LeadsParams(scUnits);
            m_leadOutSmall = new LeadsParams(scUnits);
            m_leadInLarge = new LeadsParams(scUnits);
            m_leadOutLarge = new LeadsParams(scUnits);
        }
        /// <summary>
        /// Copies param into this object in place and returns this. The lead objects are filled
        /// through their own op_Assign rather than replaced, so a reference a caller already holds
        /// to LeadInSmall or the others sees the new values.
        /// </summary>
        public LinkGroup op_Assign(LinkGroup param)
        {
            // Assigning an object to itself returns at once; the casts to object force a reference
            // comparison.
            if ((object)param == (object)this)
            {
                return this;
            }
            this.m_moveHandlingSmall = param.m_moveHandlingSmall;
            this.m_moveHandlingLarge = param.m_moveHandlingLarge;
            this.m_size = param.m_size;
            this.m_sizeIsPercentage = param.m_sizeIsPercentage;
            this.m_useLeadInSmall = param.m_useLeadInSmall;
            this.m_useLeadOutSmall = param.m_useLeadOutSmall;
            this.m_useDefaultSmall = param.m_useDefaultSmall;
            this.m_useLeadInLarge = param.m_useLeadInLarge;
            this.m_useLeadOutLarge = param.m_useLeadOutLarge;
            this.m_useDefaultLarge = param.m_useDefaultLarge;
            this.m_leadInSmall.op_Assign(param.m_leadInSmall);
            this.m_leadOutSmall.op_Assign(param.m_leadOutSmall);
            this.m_leadInLarge.op_Assign(param.m_leadInLarge);
            this.m_leadOutLarge.op_Assign(param.m_leadOutLarge);
            return this;
        }
        /// <summary>
        /// Resets every field to the constructor values and resets the four existing LeadsParams
        /// through their own RestoreDefaults, keeping the same references. Size goes back to 0.0,
        /// which LinkParams overrides for some groups right after calling this.
        /// </summary>
        public void RestoreDefaults()
        {
            m_moveHandlingSmall = LinkMoveHandlingTypes.ACTION_GAP_DIRECT;
            m_moveHandlingLarge = LinkMoveHandlingTypes.ACTION_GAP_BROKEN_FEED;
            m_size = 0.0;
            m_sizeIsPercentage = true;
            m_useLeadInSmall = false;
            m_useLeadOutSmall = false;
            m_useDefaultSmall = true;
            m_useLeadInLarge = false;
            m_useLeadOutLarge = false;
            m_useDefaultLarge = true;
            m_leadInSmall.RestoreDefaults();
            m_leadOutSmall.RestoreDefaults();
            m_leadInLarge.RestoreDefaults();
            m_leadOutLarge.RestoreDefaults();
        }

        // Properties
        #region Properties
        public bool SizeIsPercentage
        {
            get { return m_sizeIsPercentage; }
            set { m_sizeIsPercentage = value; }
        }
        /// <summary>
        /// Size has no range check; whether it is a percentage or a plain value follows
        /// SizeIsPercentage.
        /// </summary>
        public double Size
        {
            get { return m_size; }
            set { m_size = value; }
        }
        public LinkMoveHandlingTypes MoveHandlingSmall
        {
            get { return m_moveHandlingSmall; }
            set { m_moveHandlingSmall = value; }
        }
        /// <summary>
        /// Setting these switches one at a time has the same effect as SetLeadParamsUse with the
        /// matching value; for example, UseLeadInSmall and UseLeadOutSmall both true reads back as
        /// USE_LEAD_INOUT.
        /// </summary>
        public bool UseLeadInSmall
        {
            get { return m_useLeadInSmall; }
            set { m_useLeadInSmall = value; }
        }
        public bool UseLeadOutSmall
        {
            get { return m_useLeadOutSmall; }
            set { m_useLeadOutSmall = value; }
        }
        public bool UseDefaultSmall
        {
            get { return m_useDefaultSmall; }
            set { m_useDefaultSmall = value; }
        }
        /// <summary>
        /// The lead setters replace the reference, so afterwards this group and the caller share
        /// one object. A null set here makes op_Assign and RestoreDefaults throw when they reach
        /// this field.
        /// </summary>
        public LeadsParams LeadInSmall
        {
            get { return m_leadInSmall; }
            set { m_leadInSmall = value; }
        }
        public LeadsParams LeadOutSmall
        {
            get { return m_leadOutSmall; }
            set { m_leadOutSmall = value; }
        }
        public LinkMoveHandlingTypes MoveHandlingLarge
        {
            get { return m_moveHandlingLarge; }
            set { m_moveHandlingLarge = value; }
        }
        public bool UseLeadInLarge
        {
            get { return m_useLeadInLarge; }
            set { m_useLeadInLarge = value; }
        }
        public bool UseLeadOutLarge
        {
            get { return m_useLeadOutLarge; }
            set { m_useLeadOutLarge = value; }
        }
        public bool UseDefaultLarge
        {
            get { return m_useDefaultLarge; }
            set { m_useDefaultLarge = value; }
        }
        public LeadsParams LeadInLarge
        {
            get { return m_leadInLarge; }
            set { m_leadInLarge = value; }
        }
        public LeadsParams LeadOutLarge
        {
            get { return m_leadOutLarge; }
            set { m_leadOutLarge = value; }
        }
        #endregion
    }
}
