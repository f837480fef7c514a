/*
 * Holds one cutting tool's settings as plain fields: counts and reference numbers, enum choices,
 * lengths and diameters, text, and three pointers to native StringArray blocks. A new instance
 * takes a units flag, which RestoreDefaults reads to pick one of two default sets, so the flag
 * must be stored before the defaults are filled. The copy constructor and op_Assign copy each
 * field declared here, and the text blocks end up shared rather than duplicated. Values are read
 * and changed through pass-through properties or through grouped Set/Get methods that write
 * results through caller pointers. Dispose ends this tool's hold on the text blocks by nulling its
 * pointers, after which the block getters return null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace New5Axis
{
    public unsafe partial class ToolParams : IDisposable
    {
        // Fields
        string m_toolDescription;
        /// <summary>
        /// Like m_toolDescription above, this starts null on a new instance and RestoreDefaults
        /// leaves it unchanged; of the three strings, only m_userComments is reset, to an empty
        /// string.
        /// </summary>
        string m_materialDescription;
        string m_userComments;
        /// <summary>
        /// RestoreDefaults sets this to true; both copy paths carry it over, and CalcSpeedAuto
        /// reads and writes it.
        /// </summary>
        bool m_calcSpeedAuto;
        int m_toolClass;
        int m_programTool;
        int m_numberOfFlutes;
        int m_toolNumber;
        int m_toolRefNum;
        int m_toolMaterial;
        int m_programNumber;
        /// <summary>
        /// The default equals m_toolNumber in both unit modes, 32 or 139, and m_diameterOffset gets
        /// the same value.
        /// </summary>
        int m_lengthOffset;
        int m_diameterOffset;
        int m_workOffset;
        SpindleTypes m_spindle;
        TurretTypes m_turret;
        CoolantTypes m_coolant;
        SpindleDirectionTypes m_spindleDirection;
        FeedRateTypes m_feedRateType;
        /// <summary>
        /// Unsigned, so a negative speed cannot be stored; RestoreDefaults sets 0 in both unit
        /// modes.
        /// </summary>
        uint m_spindleSpeed;
        /// <summary>
        /// RestoreDefaults does not touch this value, so a fresh instance holds 0.0 and a reset
        /// instance keeps whatever it held before.
        /// </summary>
        double m_chipLoadPerFlute;
        double m_toolDiameter;
        double m_cornerRadius;
        double m_taperAngle;
        double m_gaugeLengthZ;
        double m_gaugeLengthX;
        double m_surfaceSpeed;
        double m_feedRate;
        double m_feedChipLoad;
        double m_plungeRate;
        double m_plungeChipLoad;
        double m_highFeedRate;
        double m_shankRadius;
        double m_bodyLength;
        double m_neckDiameter;
        double m_roundCornerRadius;
        double m_defaultSurfaceSpeed;
        int m_materialRefNum;
        /// <summary>
        /// These six lengths and diameters have no property of their own; code here reaches them
        /// through SetGeomParams/GetGeomParams (flute and shoulder), the holder and arbor Set/Get
        /// pairs, RestoreDefaults and the two copy paths.
        /// </summary>
        double HolderLength;
        double HolderDiameter;
        double ArborLength;
        double ArborDiameter;
        double ShoulderLength;
        double FluteLength;

        /// <summary>
        /// Raw pointers to StringArray blocks that code here neither allocates nor frees; they are
        /// null on a new instance, and copies of a tool hold the same addresses.
        /// </summary>
        StringArray* m_vecStrITextPreTC;
        StringArray* m_vecStrITextPostTC;
        StringArray* m_vecStrITextPostTP;
        /// <summary>
        /// The units setting; RestoreDefaults reads it.
        /// </summary>
        int m_scUnits;

        // Methods
        void ReleaseITextData()
        {
            DeleteITextData();
        }
        /// <summary>
        /// Drops this tool's hold on the three IText blocks. The blocks are the host's, and copies
        /// of this tool may still point at them, so they are not freed here.
        /// </summary>
        void DeleteITextData()
        {
            this.m_vecStrITextPreTC = null;
            this.m_vecStrITextPostTC = null;
            this.m_vecStrITextPostTP = null;
        }
        public ToolParams(int scUnits)
        {
            // Must come before RestoreDefaults, which chooses its branch from m_scUnits; without
            // it the field would still be 0 and the first default set would always be used.
            m_scUnits = scUnits;
            RestoreDefaults();
        }
        /// <summary>
        /// The IText pointers are copied, not the data behind them, so the new instance refers to
        /// the same IText blocks as the source.
        /// </summary>
        public ToolParams(ToolParams param)
        {
            // A null param throws NullReferenceException here before any field is set. Numbers and
            // enums are copied by value; the strings become references to the same immutable
            // string objects.
            this.m_scUnits = param.m_scUnits;
            this.m_calcSpeedAuto = param.m_calcSpeedAuto;
            this.m_toolClass = param.m_toolClass;
            this.m_programTool = param.m_programTool;
            this.m_numberOfFlutes = param.m_numberOfFlutes;
            this.m_toolRefNum = param.m_toolRefNum;
            this.m_toolNumber = param.m_toolNumber;
            this.m_toolMaterial = param.m_toolMaterial;
            this.m_programNumber = param.m_programNumber;
            this.m_lengthOffset = param.m_lengthOffset;
            this.m_diameterOffset = param.m_diameterOffset;
            this.m_workOffset = param.m_workOffset;
            this.m_spindle = param.m_spindle;
            this.m_turret = param.m_turret;
            this.m_coolant = param.m_coolant;
            this.m_spindleSpeed = param.m_spindleSpeed;
            this.m_spindleDirection = param.m_spindleDirection;
            this.m_feedRateType = param.m_feedRateType;
            this.m_materialRefNum = param.m_materialRefNum;
            this.m_gaugeLengthZ = param.m_gaugeLengthZ;
            this.m_gaugeLengthX = param.m_gaugeLengthX;
            this.m_surfaceSpeed = param.m_surfaceSpeed;
            this.m_feedRate = param.m_feedRate;
            this.m_feedChipLoad = param.m_feedChipLoad;
            this.m_chipLoadPerFlute = param.m_chipLoadPerFlute;
            this.m_plungeRate = param.m_plungeRate;
            this.m_plungeChipLoad = param.m_plungeChipLoad;
            this.m_highFeedRate = param.m_highFeedRate;
            this.m_toolDiameter = param.m_toolDiameter;
            this.FluteLength = param.FluteLength;
            this.ShoulderLength = param.ShoulderLength;
            this.m_cornerRadius = param.m_cornerRadius;
            this.m_taperAngle = param.m_taperAngle;
            this.ArborDiameter = param.ArborDiameter;
            this.ArborLength = param.ArborLength;
            this.HolderDiameter = param.HolderDiameter;
            this.HolderLength = param.HolderLength;
            this.m_bodyLength = param.m_bodyLength;
            this.m_neckDiameter = param.m_neckDiameter;
            this.m_shankRadius = param.m_shankRadius;
            this.m_roundCornerRadius = param.m_roundCornerRadius;
            this.m_defaultSurfaceSpeed = param.m_defaultSurfaceSpeed;
            this.m_toolDescription = param.m_toolDescription;
            this.m_materialDescription = param.m_materialDescription;
            this.m_userComments = param.m_userComments;
            this.m_vecStrITextPreTC = param.m_vecStrITextPreTC;
            this.m_vecStrITextPostTC = param.m_vecStrITextPostTC;
            this.m_vecStrITextPostTP = param.m_vecStrITextPostTP;
        }
        /// <summary>
        /// SpecialName marks the method name as special, but C# code still calls it as an ordinary
        /// method, e.g. a.op_Assign(b); a plain '=' between two ToolParams variables only rebinds
        /// the reference and never runs this.
        /// </summary>
        [SpecialName]
        public ToolParams op_Assign(ToolParams param)
        {
            ToolParams result;
            // Assigning an instance to itself returns it unchanged. Otherwise the units value is
            // copied, while the IText pointers are taken over directly and end up shared.
            if (param == this)
            {
                result = this;
            }
            else
            {
                // A null param fails here with NullReferenceException, after the identity check
                // but before any field changes, so a failed call leaves this instance as it was.
                this.m_scUnits = param.m_scUnits;
                this.m_calcSpeedAuto = param.m_calcSpeedAuto;
                this.m_toolClass = param.m_toolClass;
                this.m_programTool = param.m_programTool;
                this.m_numberOfFlutes = param.m_numberOfFlutes;
                this.m_toolRefNum = param.m_toolRefNum;
                this.m_toolNumber = param.m_toolNumber;
                this.m_toolMaterial = param.m_toolMaterial;
                this.m_programNumber = param.m_programNumber;
                this.m_lengthOffset = param.m_lengthOffset;
                this.m_diameterOffset = param.m_diameterOffset;
                this.m_workOffset = param.m_workOffset;
                this.m_spindle = param.m_spindle;
                this.m_turret = param.m_turret;
                this.m_coolant = param.m_coolant;
                this.m_spindleSpeed = param.m_spindleSpeed;
                this.m_spindleDirection = param.m_spindleDirection;
                this.m_feedRateType = param.m_feedRateType;
                this.m_materialRefNum = param.m_materialRefNum;
                this.m_gaugeLengthZ = param.m_gaugeLengthZ;
                this.m_gaugeLengthX = param.m_gaugeLengthX;
                this.m_surfaceSpeed = param.m_surfaceSpeed;
                this.m_feedRate = param.m_feedRate;
                this.m_feedChipLoad = param.m_feedChipLoad;
                this.m_chipLoadPerFlute = param.m_chipLoadPerFlute;
                this.m_plungeRate = param.m_plungeRate;
                this.m_plungeChipLoad = param.m_plungeChipLoad;
                this.m_highFeedRate = param.m_highFeedRate;
                this.m_toolDiameter = param.m_toolDiameter;
                this.FluteLength = param.FluteLength;
                this.ShoulderLength = param.ShoulderLength;
                this.m_cornerRadius = param.m_cornerRadius;
                this.m_taperAngle = param.m_taperAngle;
                this.ArborDiameter = param.ArborDiameter;
                this.ArborLength = param.ArborLength;
                this.HolderDiameter = param.HolderDiameter;
                this.HolderLength = param.HolderLength;
                this.m_bodyLength = param.m_bodyLength;
                this.m_neckDiameter = param.m_neckDiameter;
                this.m_shankRadius = param.m_shankRadius;
                this.m_roundCornerRadius = param.m_roundCornerRadius;
                this.m_defaultSurfaceSpeed = param.m_defaultSurfaceSpeed;
                this.m_toolDescription = param.m_toolDescription;
                this.m_materialDescription = param.m_materialDescription;
                this.m_userComments = param.m_userComments;
                this.m_vecStrITextPreTC = param.m_vecStrITextPreTC;
                this.m_vecStrITextPostTC = param.m_vecStrITextPostTC;
                this.m_vecStrITextPostTP = param.m_vecStrITextPostTP;
                // Returning this lets the caller use the assigned object directly: var t =
                // a.op_Assign(b) gives t the same reference as a.
                result = this;
            }
            return result;
        }

        /// <summary>
        /// Resets most settings to fixed defaults chosen by m_scUnits. It leaves m_scUnits, both
        /// descriptions, m_chipLoadPerFlute and the three IText pointers as they were, so resetting
        /// a copied tool keeps that tool's descriptions and text blocks.
        /// </summary>
        public void RestoreDefaults()
        {
            this.m_calcSpeedAuto = true;
            this.m_toolClass = 0;
            this.m_programTool = 0;
            // Only 0 selects this branch; any other value, negatives included, takes the else set.
            // For example, m_scUnits 0 gives tool number 32 with 4 flutes and diameter 2.0, while
            // 1 gives tool number 139 with 2 flutes and diameter 50.8.
            if (this.m_scUnits == 0)
            {
                this.m_toolRefNum = 44;
                this.m_toolNumber = 32;
                this.m_numberOfFlutes = 4;
                this.m_lengthOffset = 32;
                this.m_diameterOffset = 32;
                this.ArborLength = 0.5;
                this.ArborDiameter = 3.0;
                this.HolderLength = 0.5;
                this.HolderDiameter = 3.0;
                this.m_toolDiameter = 2.0;
                this.FluteLength = 5.0;
                this.ShoulderLength = 5.0;
                // The corner, body, neck, shank and round-corner values are 0.0 in both branches;
                // only the other sizes and numbers differ.
                this.m_cornerRadius = 0.0;
                this.m_bodyLength = 0.0;
                this.m_neckDiameter = 0.0;
                this.m_shankRadius = 0.0;
                this.m_roundCornerRadius = 0.0;
            }
            else
            {
                // As in the first set, holder and arbor get the same length and diameter pair, and
                // the flute and shoulder lengths are equal.
                this.m_toolRefNum = 2139;
                this.m_toolNumber = 139;
                this.m_numberOfFlutes = 2;
                this.m_lengthOffset = 139;
                this.m_diameterOffset = 139;
                this.ArborLength = 12.7;
                this.ArborDiameter = 76.19;
                this.HolderLength = 12.7;
                this.HolderDiameter = 76.19;
                this.m_toolDiameter = 50.8;
                this.FluteLength = 127.0;
                this.ShoulderLength = 127.0;
                this.m_cornerRadius = 0.0;
                this.m_bodyLength = 0.0;
                this.m_neckDiameter = 0.0;
                this.m_shankRadius = 0.0;
                this.m_roundCornerRadius = 0.0;
            }
            // From here the values are the same for both unit settings: work offset, tool material
            // and program number 0, main spindle, front turret, flood coolant, clockwise direction
            // and the IPM feed type, with all rates and chip loads at 0.0.
            this.m_workOffset = 0;
            this.m_toolMaterial = 0;
            this.m_programNumber = 0;
            this.m_spindle = SpindleTypes.SPINDLET_MAIN;
            this.m_turret = TurretTypes.TURRETT_FRONT;
            this.m_coolant = CoolantTypes.COOLANT_FLOOD;
            this.m_spindleDirection = SpindleDirectionTypes.DIRECTION_CW;
            this.m_feedRateType = FeedRateTypes.FEED_RATE_IPM;
            this.m_spindleSpeed = 0;
            this.m_materialRefNum = 0;
            this.m_gaugeLengthZ = 0.0;
            this.m_gaugeLengthX = 0.0;
            // Surface speed and default surface speed both get 30.0 whatever m_scUnits is.
            this.m_surfaceSpeed = 30.0;
            this.m_feedRate = 0.0;
            this.m_feedChipLoad = 0.0;
            this.m_feedChipLoad = 0.0;
            this.m_plungeRate = 0.0;
            this.m_plungeChipLoad = 0.0;
            this.m_highFeedRate = 0.0;
            this.m_taperAngle = 0.0;
            this.m_defaultSurfaceSpeed = 30.0;
            // Empty string rather than null, so UserComments reads "" after a reset, while the two
            // descriptions keep their earlier values, or null on a new instance.
            this.m_userComments = "";
        }

        // Properties
        public string ToolDescription
        {
            get
            {
                return this.m_toolDescription;
            }
            set
            {
                this.m_toolDescription = value;
            }
        }
        public string MaterialDescription
        {
            get
            {
                return this.m_materialDescription;
            }
            set
            {
                this.m_materialDescription = value;
            }
        }
        /// <summary>
        /// Reads "" right after construction because RestoreDefaults sets it; the setter stores
        /// null or any other value unchecked.
        /// </summary>
        public string UserComments
        {
            get
            {
                return this.m_userComments;
            }
            set
            {
                this.m_userComments = value;
            }
        }
        /// <summary>
        /// U1 makes the bool cross to native code as a single byte, 0 or 1, both for the getter's
        /// return value and for the setter's value.
        /// </summary>
        public bool CalcSpeedAuto
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_calcSpeedAuto;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_calcSpeedAuto = value;
            }
        }
        public int ToolClass
        {
            get
            {
                return this.m_toolClass;
            }
            set
            {
                this.m_toolClass = value;
            }
        }
        public int ProgramTool
        {
            get
            {
                return this.m_programTool;
            }
            set
            {
                this.m_programTool = value;
            }
        }
        /// <summary>
        /// No range check: zero or negative flute counts are stored as given; the default is 4 or 2
        /// depending on m_scUnits.
        /// </summary>
        public int NumberOfFlutes
        {
            get
            {
                return this.m_numberOfFlutes;
            }
            set
            {
                this.m_numberOfFlutes = value;
            }
        }
        public int ToolNumber
        {
            get
            {
                return this.m_toolNumber;
            }
            set
            {
                this.m_toolNumber = value;
            }
        }
        public int ToolRefNum
        {
            get
            {
                return this.m_toolRefNum;
            }
            set
            {
                this.m_toolRefNum = value;
            }
        }
        public int ToolMaterial
        {
            get
            {
                return this.m_toolMaterial;
            }
            set
            {
                this.m_toolMaterial = value;
            }
        }
        public int ProgramNumber
        {
            get
            {
                return this.m_programNumber;
            }
            set
            {
                this.m_programNumber = value;
            }
        }
        public int LengthOffset
        {
            get
            {
                return this.m_lengthOffset;
            }
            set
            {
                this.m_lengthOffset = value;
            }
        }
        public int DiameterOffset
        {
            get
            {
                return this.m_diameterOffset;
            }
            set
            {
                this.m_diameterOffset = value;
            }
        }
        public int WorkOffset
        {
            get
            {
                return this.m_workOffset;
            }
            set
            {
                this.m_workOffset = value;
            }
        }
        public SpindleTypes Spindle
        {
            get
            {
                return this.m_spindle;
            }
            set
            {
                this.m_spindle = value;
            }
        }
        public TurretTypes Turret
        {
            get
            {
                return this.m_turret;
            }
            set
            {
                this.m_turret = value;
            }
        }
        public CoolantTypes Coolant
        {
            get
            {
                return this.m_coolant;
            }
            set
            {
                this.m_coolant = value;
            }
        }
        public SpindleDirectionTypes SpindleDirection
        {
            get
            {
                return this.m_spindleDirection;
            }
            set
            {
                this.m_spindleDirection = value;
            }
        }
        public FeedRateTypes FeedRateType
        {
            get
            {
                return this.m_feedRateType;
            }
            set
            {
                this.m_feedRateType = value;
            }
        }
        public uint SpindleSpeed
        {
            get
            {
                return this.m_spindleSpeed;
            }
            set
            {
                this.m_spindleSpeed = value;
            }
        }
        public double ChipLoadPerFlute
        {
            get
            {
                return this.m_chipLoadPerFlute;
            }
            set
            {
                this.m_chipLoadPerFlute = value;
            }
        }
        /// <summary>
        /// SetGeomParams writes and GetGeomParams reads this same field, so a later SetGeomParams
        /// call replaces a value set here.
        /// </summary>
        public double ToolDiameter
        {
            get
            {
                return this.m_toolDiameter;
            }
            set
            {
                this.m_toolDiameter = value;
            }
        }
        public double CornerRadius
        {
            get
            {
                return this.m_cornerRadius;
            }
            set
            {
                this.m_cornerRadius = value;
            }
        }
        public double TaperAngle
        {
            get
            {
                return this.m_taperAngle;
            }
            set
            {
                this.m_taperAngle = value;
            }
        }
        public double GaugeLengthZ
        {
            get
            {
                return this.m_gaugeLengthZ;
            }
            set
            {
                this.m_gaugeLengthZ = value;
            }
        }
        public double GaugeLengthX
        {
            get
            {
                return this.m_gaugeLengthX;
            }
            set
            {
                this.m_gaugeLengthX = value;
            }
        }
        public double SurfaceSpeed
        {
            get
            {
                return this.m_surfaceSpeed;
            }
            set
            {
                this.m_surfaceSpeed = value;
            }
        }
        public double FeedRate
        {
            get
            {
                return this.m_feedRate;
            }
            set
            {
                this.m_feedRate = value;
            }
        }
        public double FeedChipLoad
        {
            get
            {
                return this.m_feedChipLoad;
            }
            set
            {
                this.m_feedChipLoad = value;
            }
        }
        public double PlungeRate
        {
            get
            {
                return this.m_plungeRate;
            }
            set
            {
                this.m_plungeRate = value;
            }
        }
        public double PlungeChipLoad
        {
            get
            {
                return this.m_plungeChipLoad;
            }
            set
            {
                this.m_plungeChipLoad = value;
            }
        }
        public double HighFeedRate
        {
            get
            {
                return this.m_highFeedRate;
            }
            set
            {
                this.m_highFeedRate = value;
            }
        }
        public double ShankRadius
        {
            get
            {
                return this.m_shankRadius;
            }
            set
            {
                this.m_shankRadius = value;
            }
        }
        public double BodyLength
        {
            get
            {
                return this.m_bodyLength;
            }
            set
            {
                this.m_bodyLength = value;
            }
        }
        public double NeckDiameter
        {
            get
            {
                return this.m_neckDiameter;
            }
            set
            {
                this.m_neckDiameter = value;
            }
        }
        public double RoundCornerRadius
        {
            get
            {
                return this.m_roundCornerRadius;
            }
            set
            {
                this.m_roundCornerRadius = value;
            }
        }
        /// <summary>
        /// Setting this leaves SurfaceSpeed unchanged and vice versa; the two only match after
        /// RestoreDefaults sets both to 30.0.
        /// </summary>
        public double DefaultSurfaceSpeed
        {
            get
            {
                return this.m_defaultSurfaceSpeed;
            }
            set
            {
                this.m_defaultSurfaceSpeed = value;
            }
        }
        /// <summary>
        /// RestoreDefaults resets this to 0 in either unit mode, unlike m_toolRefNum, whose default
        /// of 44 or 2139 depends on m_scUnits.
        /// </summary>
        public int MaterialRefNum
        {
            get
            {
                return this.m_materialRefNum;
            }
            set
            {
                this.m_materialRefNum = value;
            }
        }
        
        /// <summary>
        /// Stores the five values without checks; ToolDiameter, CornerRadius and TaperAngle show
        /// the new values at once because they share these fields.
        /// </summary>
        public void SetGeomParams(double diameter, double fluteLength, double shoulderLength, double cornerRadius, double taperAngle)
        {
            this.m_toolDiameter = diameter;
            this.FluteLength = fluteLength;
            this.ShoulderLength = shoulderLength;
            this.m_cornerRadius = cornerRadius;
            this.m_taperAngle = taperAngle;
        }
        /// <summary>
        /// Each pointer must address writable double storage, usually a caller's local passed as
        /// &amp;x. Writes happen in parameter order, so if the same address is passed for diameter
        /// and taperAngle, it ends up holding the taper angle.
        /// </summary>
        public void GetGeomParams(double* diameter, double* fluteLength, double* shoulderLength, double* cornerRadius, double* taperAngle)
        {
            *(diameter) = this.m_toolDiameter;
            *(fluteLength) = this.FluteLength;
            *(shoulderLength) = this.ShoulderLength;
            *(cornerRadius) = this.m_cornerRadius;
            *(taperAngle) = this.m_taperAngle;
        }
        /// <summary>
        /// Diameter comes first, then length, matching GetHolderParams; passing them the other way
        /// round silently stores a length as a diameter.
        /// </summary>
        public void SetHolderParams(double holderDiameter, double holderLength)
        {
            this.HolderDiameter = holderDiameter;
            this.HolderLength = holderLength;
        }
        /// <summary>
        /// Writes diameter, then length, through the two pointers, which must both point at
        /// writable doubles.
        /// </summary>
        public void GetHolderParams(double* holderDiameter, double* holderLength)
        {
            *(holderDiameter) = this.HolderDiameter;
            *(holderLength) = this.HolderLength;
        }
        /// <summary>
        /// Same diameter-then-length order as the holder methods; both values are stored unchecked.
        /// </summary>
        public void SetArborParams(double arborDiameter, double arborLength)
        {
            this.ArborDiameter = arborDiameter;
            this.ArborLength = arborLength;
        }
        /// <summary>
        /// Reads back what SetArborParams or RestoreDefaults last stored, e.g. 3.0 and 0.5 after a
        /// reset with m_scUnits 0.
        /// </summary>
        public void GetArborParams(double* arborDiameter, double* arborLength)
        {
            *(arborDiameter) = this.ArborDiameter;
            *(arborLength) = this.ArborLength;
        }
        /// <summary>
        /// Returns the stored block itself, not a copy. Changes
        /// through the result alter this tool's text. The result is null when no block is held.
        /// </summary>
        public StringArray* getVecStrITextPreTC()
        {
            StringArray* result;
            // After Dispose or DeleteITextData the field is null and so is the result, so callers
            // check before dereferencing it.
            if (this.m_vecStrITextPreTC != null)
            {
                result = this.m_vecStrITextPreTC;
            }
            else
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Works like getVecStrITextPreTC for the post-TC block: the returned pointer is the stored
        /// one, shared with any copies made from this tool, and null once released.
        /// </summary>
        public StringArray* getVecStrITextPostTC()
        {
            StringArray* result;
            if (this.m_vecStrITextPostTC != null)
            {
                result = this.m_vecStrITextPostTC;
            }
            else
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Same pattern for the third block; writing through the result changes what every instance
        /// holding this pointer sees.
        /// </summary>
        public StringArray* getVecStrITextPostTP()
        {
            StringArray* result;
            if (this.m_vecStrITextPostTP != null)
            {
                result = this.m_vecStrITextPostTP;
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// When disposing is false nothing happens and the three pointers stay set; a derived
        /// override that skips the base call also leaves them set.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseITextData();
            }
        }

        /// <summary>
        /// Can be called more than once, since a repeat call only nulls pointers that are already
        /// null. Other instances sharing the same blocks keep their own pointers.
        /// </summary>
        public void Dispose()
        {

            this.Dispose(true);
            // Tells the garbage collector not to run a finalizer for this object, since
            // Dispose(true) has already done the cleanup.
            GC.SuppressFinalize(this);
        }
    }
}
