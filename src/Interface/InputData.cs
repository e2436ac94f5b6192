/*
 * Holds seven GuardLink input values for one relay slot and one GuardLink slot, either all set to
 * one initial value or read from an input configuration object by path. Each path template takes
 * the two slots as array indexes, and GetValueByFullName formats the path and converts the value
 * to uint. InputTags gives the seven values as a list in a fixed order, built on the first read
 * and then cached.
 */
using System.Collections.Generic;
using CALVILOR.Device.Core.Base;
using CALVILOR.Device.Core.Interface.CIPDef;

namespace CALVILOR.Device.Core.Interface
{
    /// <summary>
    /// Being a struct, each copy carries its own fields. The cached tag list is a reference,
    /// though, so copies made after it exists share one list.
    /// </summary>
    public struct InputData
    {
        #region Inner Const

        /// <summary>
        /// The input tag names are defined by factory.
        /// They are reletive along with the fact GuardSource authored.
        /// </summary>
        private const string GuardLinkActiveFullName =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/0BITWISE_INTERPRETER/0";
        private const string GuardLinkDiagnosticActive =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/0BITWISE_INTERPRETER/2";
        private const string GuardLinkFaulted =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/0BITWISE_INTERPRETER/3";
        private const string GuardLinkDiagnosticCode =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/1SINT";
        private const string GuardLinkFaultCode =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/2SINT";
        // This value defines the diagnostic node in the connected receiving device
        // If this input is not mapped to the receiving device, The value should be 65520
        private const string GuardLinkDiagnosticNode =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/4UDINT";
        // This value defines the first node in the connected receiving device that is faulted
        // If no nodes in the receiving device are faulted, The value should be 65520        
        private const string GuardLinkFaultedNode =
            "00040068/InputData/STRUCT/5ARRAY/{0}STRUCT/12ARRAY/{1}STRUCT/5UDINT";

        #endregion

        #region Public

        public uint Active
        {
            get { return active_; }
            set { active_ = value; }
        }

        public uint DiagnosticActive
        {
            get { return diagnosticActive_; }
            set { diagnosticActive_ = value; }
        }

        public uint Faulted
        {
            get { return faulted_; }
            set { faulted_ = value; }
        }

        public uint DiagnosticCode
        {
            get { return diagnosticCode_; }
            set { diagnosticCode_ = value; }
        }

        public uint FaultCode
        {
            get { return faultCode_; }
            set { faultCode_ = value; }
        }

        public uint DiagnosticNode
        {
            get { return diagnosticNode_; }
            set { diagnosticNode_ = value; }
        }

        public uint FaultedNode
        {
            get { return faultedNode_; }
            set { faultedNode_ = value; }
        }

        /// <summary>
        /// The list is a snapshot taken on the first read, indexed from Active at 0 through
        /// FaultedNode at 6, and setting a property afterwards does not change it. When the getter
        /// runs on a temporary copy, such as one made for a readonly field, the cache is lost with
        /// that copy and the next read builds a new list.
        /// </summary>
        public List<uint> InputTags
        {
            get
            {
                if (initInputTags_ == null)
                {
                    initInputTags_ = new List<uint>
                    {
                        Active,
                        DiagnosticActive,
                        Faulted,
                        DiagnosticCode,
                        FaultCode,
                        DiagnosticNode,
                        FaultedNode
                    };
                }

                return initInputTags_;
            }
        }

        #endregion

        #region M'tors

        /// <summary>
        /// Initialize input data with a defualt value
        /// </summary>
        /// <param name="initvalue"></param>
        public InputData(uint initvalue)
        {
            // Assigning the default struct first makes every field definitely assigned, which the
            // compiler requires before property setters may run in a struct constructor. It also
            // leaves the tag cache null.
            this = new InputData();
            Active = initvalue;
            DiagnosticActive = initvalue;
            Faulted = initvalue;
            DiagnosticCode = initvalue;
            FaultCode = initvalue;
            DiagnosticNode = initvalue;
            FaultedNode = initvalue;
        }

        /// <summary>
        /// Initialize input data with device data
        /// </summary>
        /// <param name="inputObject"></param>
        /// <param name="relaySlot">relay index in slot info</param>
        /// <param name="glSlot">logical slot</param>
        public InputData(
            IConfigObject inputObject,
            int relaySlot, 
            int glSlot)
        {
            this = new InputData();
            // Slots are one-based here: relaySlot 1 and glSlot 2 format the path with indexes 0
            // and 1, giving …/5ARRAY/0STRUCT/12ARRAY/1STRUCT/0BITWISE_INTERPRETER/0.
            Active = GetValueByFullName(inputObject, GuardLinkActiveFullName, relaySlot, glSlot);
            DiagnosticActive = GetValueByFullName(inputObject, GuardLinkDiagnosticActive, relaySlot, glSlot);
            Faulted = GetValueByFullName(inputObject, GuardLinkFaulted, relaySlot, glSlot);
            DiagnosticCode = GetValueByFullName(inputObject, GuardLinkDiagnosticCode, relaySlot, glSlot);
            FaultCode = GetValueByFullName(inputObject, GuardLinkFaultCode, relaySlot, glSlot);
            DiagnosticNode = GetValueByFullName(inputObject, GuardLinkDiagnosticNode, relaySlot, glSlot);
            FaultedNode = GetValueByFullName(inputObject, GuardLinkFaultedNode, relaySlot, glSlot);
        }

        #endregion

        #region Utility Functions

        /// <summary>
        /// Relies on the caller passing slots of at least 1, since a slot of 0 formats the index -1
        /// into the path.
        /// </summary>
        private static uint GetValueByFullName(
            IConfigObject inputObject, 
            string fullName, 
            int relaySlot,            
            int glSlot)
        {
            // Convert.ToUInt32 turns a null value into 0 and parses a string. It throws
            // OverflowException on a negative number, such as a SINT holding -1.
            return System.Convert.ToUInt32(inputObject.GetValue(string.Format(fullName, relaySlot - 1, glSlot - 1)));
        }

        #endregion

        #region Private Members

        private uint active_;
        private uint diagnosticActive_;
        private uint faulted_;
        private uint diagnosticCode_;
        private uint faultCode_;
        private uint diagnosticNode_;
        private uint faultedNode_;
        /// <summary>
        /// Null until InputTags is first read.
        /// </summary>
        private List<uint> initInputTags_;

        #endregion

    }
}
