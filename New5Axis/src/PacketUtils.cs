/*
 * Saves a MachParams to a packet database and reads it back. MachParamsToPDB hands each settings
 * group to GroupToPDB, which walks the group's fields by reflection and writes each value as text
 * under a dotted key such as "ToolParams.field". PDBToMachParams walks the same fields with
 * GroupFromPDB and overwrites, in place, only the members the packet holds. The two directions
 * must agree on keys: both build them from the group name and the field names, so renaming a field
 * breaks reading of packets written before the rename. A null database handle turns every read and
 * write into a no-op.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;

namespace New5Axis
{
    public unsafe partial class PacketUtils : IDisposable
    {
        //Construction/Destruction
        public PacketUtils(void* pPacketDB)
        {
            // The handle is only borrowed. ReleaseResources here frees nothing, and
            // TemplateWrapper frees the handle itself after disposing this object.
            m_pPacketDB = null;
            m_sIncFileName = null;
            m_pPacketDB = pPacketDB;
            m_sIncFileName = null;
        }

        void ReleaseResources()
        {
        }

        //Functions
        public void* GetPacketDB()
        {
            return m_pPacketDB;
        }
        public sbyte* GetIncFile()
        {
            return m_sIncFileName;
        }
        public void SetIncFile(sbyte* sIncFileName)
        {
            m_sIncFileName = sIncFileName;
        }

        /// <summary>
        /// Writes each settings group of scMachParams to the packet database with one ToPDB call
        /// per group, in a fixed order from collision params to tool-axis limits, then the rotary axis.
        /// </summary>
        public void MachParamsToPDB(MachParams scMachParams)
        {
            CollisionParams cParams = null;
            ToolParams tParams = null;
            LeadParams lParams = null;
            LinkParams linkParams = null;
            CuttingParams cutParams = null;
            VectorParams vecParams = null;
            RapidAreaParams raParams = null;
            StartPointParams sParams = null;
            RoughingParams roughingParams = null;
            RoughingParamsSortingOptions roughingParamsSortingOptions = null;
            RoughingParamsTransformRotate roughingParamsTransformRotate = null;
            RoughingParamsAreaRoughing roughingParamsAreaRoughing = null;
            RoughingParamsDepthCuts roughingParamsDepthCuts = null;
            RoughingParamsMorphPocket roughingParamsMorphPocket = null;
            RoughingParamsPlunge roughingParamsPlunge = null;
            RoughingParamsMultiPasses roughingParamsMultiPasses = null;
            RoughingParamsStockDefinition roughingParamsStockDefinition = null;
            UtilityParams uParams = null;
            ToolAxisDirectionLimitsParams nParams = null;

            // Without a database the save silently does nothing rather than throwing.
            if (m_pPacketDB == null)
                return;

            cParams = scMachParams.GetCollisionParams();
            CollisionParamsToPDB(cParams);

            tParams = scMachParams.GetToolParams();
            ToolParamsToPDB(tParams);

            lParams = scMachParams.GetLeadParams();
            LeadParamsToPDB(lParams);

            linkParams = scMachParams.GetLinkParams();
            LinkParamsToPDB(linkParams);

            cutParams = scMachParams.GetCuttingParams();
            CuttingParamsToPDB(cutParams);

            vecParams = scMachParams.GetVectorParams();
            VectorParamsToPDB(vecParams);

            raParams = scMachParams.GetRapidAreaParams();
            RapidAreaParamsToPDB(raParams);

            sParams = scMachParams.GetStartPointParams();
            StartPointParamsToPDB(sParams);


            roughingParams = scMachParams.GetRoughingParams();
            RoughingParamsToPDB(roughingParams);

            roughingParamsSortingOptions = scMachParams.GetRoughingParamsSortingOptions();
            RoughingParamsSortingOptionsToPDB(roughingParamsSortingOptions);

            roughingParamsTransformRotate = scMachParams.GetRoughingParamsTransformRotate();
            RoughingParamsTransformRotateToPDB(roughingParamsTransformRotate);

            roughingParamsAreaRoughing = scMachParams.GetRoughingParamsAreaRoughing();
            RoughingParamsAreaRoughingToPDB(roughingParamsAreaRoughing);

            roughingParamsDepthCuts = scMachParams.GetRoughingParamsDepthCuts();
            RoughingParamsDepthCutsToPDB(roughingParamsDepthCuts);

            roughingParamsMorphPocket = scMachParams.GetRoughingParamsMorphPocket();
            RoughingParamsMorphPocketToPDB(roughingParamsMorphPocket);

            roughingParamsPlunge = scMachParams.GetRoughingParamsPlunge();
            RoughingParamsPlungeToPDB(roughingParamsPlunge);

            roughingParamsMultiPasses = scMachParams.GetRoughingParamsMultiPasses();
            RoughingParamsMultiPassesToPDB(roughingParamsMultiPasses);

            roughingParamsStockDefinition = scMachParams.GetRoughingParamsStockDefinition();
            RoughingParamsStockDefinitionToPDB(roughingParamsStockDefinition);



            uParams = scMachParams.GetUtilityParams();
            UtilityParamsToPDB(uParams);

            nParams = scMachParams.GetToolAxisDirectionLimitsParams();
            ToolAxisDirectionLimitsParamsToPDB( nParams);

            // The enum is written by name through ItemToPDB, so ROT_Z_AXIS is stored as the text
            // "ROT_Z_AXIS" under the top-level key "RotaryAxis", outside any group prefix.
            ItemToPDB("RotaryAxis", scMachParams.GetRotaryAxis());
        }

        /// <summary>
        /// The mirror of MachParamsToPDB: reads every group of scMachParams back from the packet
        /// database. Members the packet does not hold keep their values; the rotary axis is read
        /// with GetRotary4Axis.
        /// </summary>
        public void PDBToMachParams(MachParams scMachParams)
        {
            // With no database the MachParams is left exactly as it was.
            if (m_pPacketDB == null)
                return;

            // The getters return the live group objects, so filling them in place updates
            // scMachParams without calling any setter.
            GroupFromPDB("CollisionParams", scMachParams.GetCollisionParams());
            GroupFromPDB("ToolParams", scMachParams.GetToolParams());
            GroupFromPDB("LeadParams", scMachParams.GetLeadParams());
            GroupFromPDB("LinkParams", scMachParams.GetLinkParams());
            GroupFromPDB("CuttingParams", scMachParams.GetCuttingParams());
            GroupFromPDB("VectorParams", scMachParams.GetVectorParams());
            GroupFromPDB("RapidAreaParams", scMachParams.GetRapidAreaParams());
            GroupFromPDB("StartPointParams", scMachParams.GetStartPointParams());
            GroupFromPDB("RoughingParams", scMachParams.GetRoughingParams());
            GroupFromPDB("RoughingParamsSortingOptions", scMachParams.GetRoughingParamsSortingOptions());
            GroupFromPDB("RoughingParamsTransformRotate", scMachParams.GetRoughingParamsTransformRotate());
            GroupFromPDB("RoughingParamsAreaRoughing", scMachParams.GetRoughingParamsAreaRoughing());
            GroupFromPDB("RoughingParamsDepthCuts", scMachParams.GetRoughingParamsDepthCuts());
            GroupFromPDB("RoughingParamsMorphPocket", scMachParams.GetRoughingParamsMorphPocket());
            GroupFromPDB("RoughingParamsPlunge", scMachParams.GetRoughingParamsPlunge());
            GroupFromPDB("RoughingParamsMultiPasses", scMachParams.GetRoughingParamsMultiPasses());
            GroupFromPDB("RoughingParamsStockDefinition", scMachParams.GetRoughingParamsStockDefinition());
            GroupFromPDB("UtilityParams", scMachParams.GetUtilityParams());
            GroupFromPDB("ToolAxisDirectionLimitsParams", scMachParams.GetToolAxisDirectionLimitsParams());
        }

        /// <summary>
        /// The rotary axis that MachParamsToPDB wrote; ROT_Z_AXIS, the MachParams default, when the
        /// packet holds none.
        /// </summary>
        public RotaryAxis GetRotary4Axis()
        {
            // ItemFromPDB returns an object, so the cast is needed; an absent key falls back to
            // the default passed in.
            return (m_pPacketDB == null) ? RotaryAxis.ROT_Z_AXIS : (RotaryAxis)ItemFromPDB("RotaryAxis", RotaryAxis.ROT_Z_AXIS, typeof(RotaryAxis));
        }

        /// <summary>
        /// Each wrapper fixes the key prefix for its group; the prefix must match the string
        /// PDBToMachParams passes for the same group.
        /// </summary>
        void CollisionParamsToPDB(CollisionParams cParams) { GroupToPDB("CollisionParams", cParams); }
        void ToolParamsToPDB(ToolParams tParams) { GroupToPDB("ToolParams", tParams); }
        void LeadParamsToPDB(LeadParams lParams) { GroupToPDB("LeadParams", lParams); }
        void LinkParamsToPDB(LinkParams linkParams) { GroupToPDB("LinkParams", linkParams); }
        void CuttingParamsToPDB(CuttingParams cutParams) { GroupToPDB("CuttingParams", cutParams); }
        void VectorParamsToPDB(VectorParams vecParams) { GroupToPDB("VectorParams", vecParams); }
        void RapidAreaParamsToPDB(RapidAreaParams raParams) { GroupToPDB("RapidAreaParams", raParams); }
        void StartPointParamsToPDB(StartPointParams sParams) { GroupToPDB("StartPointParams", sParams); }
        void RoughingParamsToPDB(RoughingParams p) { GroupToPDB("RoughingParams", p); }
        void RoughingParamsSortingOptionsToPDB(RoughingParamsSortingOptions p) { GroupToPDB("RoughingParamsSortingOptions", p); }
        void RoughingParamsTransformRotateToPDB(RoughingParamsTransformRotate p) { GroupToPDB("RoughingParamsTransformRotate", p); }
        void RoughingParamsAreaRoughingToPDB(RoughingParamsAreaRoughing p) { GroupToPDB("RoughingParamsAreaRoughing", p); }
        void RoughingParamsDepthCutsToPDB(RoughingParamsDepthCuts p) { GroupToPDB("RoughingParamsDepthCuts", p); }
        void RoughingParamsMorphPocketToPDB(RoughingParamsMorphPocket p) { GroupToPDB("RoughingParamsMorphPocket", p); }
        void RoughingParamsPlungeToPDB(RoughingParamsPlunge p) { GroupToPDB("RoughingParamsPlunge", p); }
        void RoughingParamsMultiPassesToPDB(RoughingParamsMultiPasses p) { GroupToPDB("RoughingParamsMultiPasses", p); }
        void RoughingParamsStockDefinitionToPDB(RoughingParamsStockDefinition p) { GroupToPDB("RoughingParamsStockDefinition", p); }
        void UtilityParamsToPDB(UtilityParams uParams) { GroupToPDB("UtilityParams", uParams); }
        void ToolAxisDirectionLimitsParamsToPDB(ToolAxisDirectionLimitsParams nParams) { GroupToPDB("ToolAxisDirectionLimitsParams", nParams); }

        /// <summary>
        /// Writes every member of a group under "key.member": values as invariant text, nested
        /// groups and arrays (the gouge check sets, the link leads and groups) member by member.
        /// Pointers and the units, which are the host's, are not written.
        /// </summary>
        void GroupToPDB(string key, object group)
        {
            // A group that packs its switches into a flag word packs them before it is written.
            Flags(group, "FlagsFromParams");
            // GroupFields decides which fields take part; units, pointers and foreign types never
            // reach the loop.
            foreach (FieldInfo field in GroupFields(group))
            {
                object value = field.GetValue(group);
                Array array = value as Array;
                // Each array element gets an indexed key. A field F holding three elements in
                // group "ToolParams" writes "ToolParams.F[0]" through "ToolParams.F[2]". A null
                // array falls to ItemToPDB, which writes nothing.
                for (int i = 0; array != null && i < array.Length; i++)
                    ItemToPDB(key + "." + field.Name + "[" + i + "]", array.GetValue(i));
                if (array == null)
                    ItemToPDB(key + "." + field.Name, value);
            }
        }

        void ItemToPDB(string key, object value)
        {
            // A null string or null nested group writes no key, so on reading it back the member
            // simply keeps its current value.
            if (value == null)
                return;
            // Doubles use the "R" round-trip format, so the parsed value equals the one written.
            // All text uses the invariant culture, giving 0.5 as "0.5" in every locale. Any other
            // value is a nested group and recurses with the longer key as its prefix.
            if (IsPacketValue(value.GetType()))
                PacketDB.FromHandle(m_pPacketDB).Set(key, (value is double) ? ((double)value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture));
            else
                GroupToPDB(key, value);
        }

        /// <summary>
        /// The mirror of GroupToPDB: sets each member the packet holds, in place.
        /// </summary>
        void GroupFromPDB(string key, object group)
        {
            // Fields are read with the same selection and key scheme that GroupToPDB used to write
            // them.
            foreach (FieldInfo field in GroupFields(group))
            {
                object value = field.GetValue(group);
                Array array = value as Array;
                for (int i = 0; array != null && i < array.Length; i++)
                {
                    // The element type drives the parse. For a nested group element, ItemFromPDB
                    // fills the existing object and returns it, so SetValue stores the same
                    // reference back.
                    object item = ItemFromPDB(key + "." + field.Name + "[" + i + "]", array.GetValue(i), array.GetType().GetElementType());
                    array.SetValue(item, i);
                }
                if (array == null)
                    field.SetValue(group, ItemFromPDB(key + "." + field.Name, value, field.FieldType));
            }
            // ... and unpacks the word it read back into its switches.
            Flags(group, "FlagsToParams");
        }

        /// <summary>
        /// GetMethod with an empty type list finds only a public parameterless method of that name.
        /// Groups without one are passed over with no error.
        /// </summary>
        static void Flags(object group, string method)
        {
            MethodInfo flags = group.GetType().GetMethod(method, Type.EmptyTypes);
            if (flags != null)
                flags.Invoke(group, null);
        }

        /// <summary>
        /// A nested group is filled in place and returned unchanged. A null nested group stays
        /// null, because nothing creates it from the packet.
        /// </summary>
        object ItemFromPDB(string key, object value, Type type)
        {
            if (!IsPacketValue(type))
            {
                if (value != null)
                    GroupFromPDB(key, value);
                return value;
            }
            string text = PacketDB.FromHandle(m_pPacketDB).Get(key);
            // A missing key leaves the member at its current value, so a packet lacking some keys
            // keeps the constructor or earlier values for those members.
            if (text == null)
                return value;
            // Enums parse from their name. Bools come back from "True" or "False", as
            // Convert.ToString wrote them. Text that does not parse throws, and reading stops with
            // the groups before it already updated.
            return type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Primitive covers bool, char, the integer types and double; decimal is not primitive.
        /// </summary>
        static bool IsPacketValue(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string);
        }

        static System.Collections.Generic.IEnumerable<FieldInfo> GroupFields(object group)
        {
            foreach (FieldInfo field in group.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // An array is judged by its element type, so an array of nested groups qualifies
                // just as a single nested group does.
                Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
                // m_scUnits is left out by name in every group. Only packet values and types from
                // this namespace pass, so a decimal or DateTime field is neither written nor read.
                if (field.Name != "m_scUnits" && (IsPacketValue(type) || type.Namespace == typeof(PacketUtils).Namespace) && !type.IsPointer)
                    yield return field;
            }
        }

        /// <summary>
        /// Only an explicit Dispose reaches ReleaseResources; this class defines no finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }




        /// <summary>
        /// A null handle disables every read and write method above.
        /// </summary>
        void* m_pPacketDB;
        /// <summary>
        /// This pointer is only stored and returned by the accessors above; no method here reads
        /// through it.
        /// </summary>
        sbyte* m_sIncFileName;
    }
}
