using New5Axis;

namespace New5Axis
{
	/// <summary>
	/// Per-cut settings for how the tool enters (lead-in) and leaves (lead-out) the material. Each
	/// in and out pair is stored independently; nothing here keeps them equal.
	/// </summary>
	public class LeadParams
	{
		private LeadTypes leadInType;

		private LeadTypes leadOutType;

		private LeadPlaneTypes leadInPlane;

		private LeadPlaneTypes leadOutPlane;

		private double leadInRadius;

		private double leadOutRadius;

		private double leadInSideClear;

		private double leadOutSideClear;

		/// <summary>
		/// The nUnits argument is ignored. Defaults are the same for every unit system, and they
		/// match the parameterless constructor and RestoreDefaults.
		/// </summary>
		public LeadParams(int nUnits)
		{
			this.leadInType = LeadTypes.LEAD_TYPE_NONE;
			this.leadOutType = LeadTypes.LEAD_TYPE_NONE;
			this.leadInPlane = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
			this.leadOutPlane = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
			this.leadInRadius = 0;
			this.leadOutRadius = 0;
			// Side clearance defaults to 90 for both in and out. Keep this value in step with the
			// other two places that set defaults.
			this.leadInSideClear = 90;
			this.leadOutSideClear = 90;
		}

		/// <summary>
		/// Copies every field from param, so the new instance shares no state with it. A null param
		/// throws NullReferenceException on the first field read.
		/// </summary>
		public LeadParams(LeadParams param)
		{
			double num;
			double num1;
			LeadPlaneTypes leadPlaneType;
			LeadPlaneTypes inPlane;
			LeadTypes leadType;
			LeadTypes inType = param.leadInType;
			this.leadInType = inType;
			leadType = param.leadOutType;
			this.leadOutType = leadType;
			inPlane = param.leadInPlane;
			this.leadInPlane = inPlane;
			leadPlaneType = param.leadOutPlane;
			this.leadOutPlane = leadPlaneType;
			num1 = param.leadInRadius;
			this.leadInRadius = num1;
			num = param.leadOutRadius;
			this.leadOutRadius = num;
			num1 = param.leadInSideClear;
			this.leadInSideClear = num1;
			num = param.leadOutSideClear;
			this.leadOutSideClear = num;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public LeadParams op_Assign(LeadParams param)
		{
			this.leadInType = param.leadInType;
			this.leadOutType = param.leadOutType;
			this.leadInPlane = param.leadInPlane;
			this.leadOutPlane = param.leadOutPlane;
			this.leadInRadius = param.leadInRadius;
			this.leadOutRadius = param.leadOutRadius;
			this.leadInSideClear = param.leadInSideClear;
			this.leadOutSideClear = param.leadOutSideClear;
			return this;
		}

		public LeadParams()
		{
			this.leadInType = LeadTypes.LEAD_TYPE_NONE;
			this.leadOutType = LeadTypes.LEAD_TYPE_NONE;
			this.leadInPlane = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
			this.leadOutPlane = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
			this.leadInRadius = 0;
			this.leadOutRadius = 0;
			this.leadInSideClear = 90;
			this.leadOutSideClear = 90;
		}

		/// <summary>
		/// Resets to the same values the constructors use. There is no unit-dependent branch,
		/// unlike LeadsParams.
		/// </summary>
		public void RestoreDefaults()
		{
			this.leadInType = LeadTypes.LEAD_TYPE_NONE;
			this.leadOutType = LeadTypes.LEAD_TYPE_NONE;
			this.leadInPlane = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
			this.leadOutPlane = LeadPlaneTypes.LEAD_PLANE_TYPE_TANGENT_TO_CUT;
			this.leadInRadius = 0;
			this.leadOutRadius = 0;
			this.leadInSideClear = 90;
			this.leadOutSideClear = 90;
		}

		public LeadTypes LeadInType
		{
			get
			{
				LeadTypes leadType = this.leadInType;
				return leadType;
			}
			set
			{
				this.leadInType = value;
			}
		}

		public LeadTypes LeadOutType
		{
			get
			{
				LeadTypes leadType = this.leadOutType;
				return leadType;
			}
			set
			{
				this.leadOutType = value;
			}
		}

		public LeadPlaneTypes LeadInPlane
		{
			get
			{
				LeadPlaneTypes leadPlaneType = this.leadInPlane;
				return leadPlaneType;
			}
			set
			{
				this.leadInPlane = value;
			}
		}

		public LeadPlaneTypes LeadOutPlane
		{
			get
			{
				LeadPlaneTypes leadPlaneType = this.leadOutPlane;
				return leadPlaneType;
			}
			set
			{
				this.leadOutPlane = value;
			}
		}

		public double LeadInRadius
		{
			get
			{
				double num = this.leadInRadius;
				return num;
			}
			set
			{
				this.leadInRadius = value;
			}
		}

		public double LeadInSideClear
		{
			get
			{
				double num = this.leadInSideClear;
				return num;
			}
			set
			{
				this.leadInSideClear = value;
			}
		}

		public double LeadOutRadius
		{
			get
			{
				double num = this.leadOutRadius;
				return num;
			}
			set
			{
				this.leadOutRadius = value;
			}
		}

		public double LeadOutSideClear
		{
			get
			{
				double num = this.leadOutSideClear;
				return num;
			}
			set
			{
				this.leadOutSideClear = value;
			}
		}
	}
}
