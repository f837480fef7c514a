/*
 * Holds the lead-in and lead-out settings for a cut: a type, a plane, a radius and a
 * side-clearance value for each end. The int constructor, the parameterless constructor and
 * RestoreDefaults all write the same defaults. The copy constructor and op_Assign copy all eight
 * fields. Every field is an enum or a double, so the copy does not follow later changes to the
 * source. The properties only read and write the fields, with no range checks, so negative or
 * out-of-range values are kept as given.
 */
using New5Axis;

namespace New5Axis
{
	public class LeadParams
	{
		/// <summary>
		/// The fields come in lead-in and lead-out pairs. Each field is written in all five of the
		/// constructors, op_Assign and RestoreDefaults, so a new field has to be added to each of
		/// them to be set, copied and reset.
		/// </summary>
		private LeadTypes leadInType;

		private LeadTypes leadOutType;

		private LeadPlaneTypes leadInPlane;

		private LeadPlaneTypes leadOutPlane;

		private double leadInRadius;

		private double leadOutRadius;

		private double leadInSideClear;

		private double leadOutSideClear;

		/// <summary>
		/// Starts with no leads, tangent-to-cut planes, zero radii and a side clearance of 90 at
		/// both ends, the same values RestoreDefaults writes.
		/// </summary>
		public LeadParams(int nUnits)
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
		/// A null param throws NullReferenceException on the first field read.
		/// </summary>
		public LeadParams(LeadParams param)
		{
			this.leadInType = param.leadInType;
			this.leadOutType = param.leadOutType;
			this.leadInPlane = param.leadInPlane;
			this.leadOutPlane = param.leadOutPlane;
			this.leadInRadius = param.leadInRadius;
			this.leadOutRadius = param.leadOutRadius;
			this.leadInSideClear = param.leadInSideClear;
			this.leadOutSideClear = param.leadOutSideClear;
		}

		/// <summary>
		/// Copies every field of param into this instance and returns this, so calls can be
		/// chained. Passing the instance itself leaves it unchanged, and a null param throws
		/// NullReferenceException.
		/// </summary>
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
				return this.leadInType;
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
				return this.leadOutType;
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
				return this.leadInPlane;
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
				return this.leadOutPlane;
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
				return this.leadInRadius;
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
				return this.leadInSideClear;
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
				return this.leadOutRadius;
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
				return this.leadOutSideClear;
			}
			set
			{
				this.leadOutSideClear = value;
			}
		}
	}
}
