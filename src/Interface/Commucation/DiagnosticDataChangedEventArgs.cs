/*
 * Event data handing a diagnostic configuration object to handlers. The constructor fixes the
 * object, and its reference is exposed as stored.
 */
using System;
using CALVILOR.Device.Core.Interface.CIPDef;

namespace CALVILOR.Device.Core.Interface.Commucation
{
    public class DiagnosticDataChangedEventArgs : EventArgs
    {
        public IConfigObject DiagnosticConfigObject
        {
            get; 
            private set;
        }

        public DiagnosticDataChangedEventArgs(IConfigObject diagnosticConfigObject)
        {
            DiagnosticConfigObject = diagnosticConfigObject;
        }
    }
}
