/*
 * Declares serializable message data classes, a GUI element key family, and internal handle
 * classes that each hold a raw native pointer plus a marshal_context. A handle's CleanUp releases
 * its native struct and then nulls the pointer, so a second call does nothing. Dispose(true) runs
 * CleanUp and then disposes the context in a finally block. The key base class stores a target, a
 * target kind and a string ID as plain values. The generic subclass reinterprets the two integers
 * as enum values for display, member lookup and parsing, and SiCMenuKey fixes those enums for
 * menus.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Managed.interop {
    /// <summary>
    /// Owns one native SiSStackOrderInfo through toPtr. CleanUp runs Finalize on it and then passes
    /// it to Delete, and Dispose(true) also disposes the marshal_context.
    /// </summary>
    internal class StackOrderInfoHandle : context_node_base, global::System.IDisposable {
        
        /// <summary>
        /// A null pointer means nothing is held. CleanUp both tests for it and resets to it, which
        /// makes repeated cleanup harmless.
        /// </summary>
        unsafe global::SiSStackOrderInfo* toPtr;
        
        /// <summary>
        /// Disposed only on the Dispose(true) path, and only after the native struct has been
        /// handled.
        /// </summary>
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSStackOrderInfo* toDelete = toPtr;
            // Skipped when the pointer is already null, so Dispose followed by another Dispose, or
            // by Destroy, hands the address to Delete only once.
            if (toDelete != (global::SiSStackOrderInfo*)0) {
                global::SiSStackOrderInfo* publicParameter = toDelete;
                // Finalize receives the typed pointer while it is still live. Delete then takes it
                // as an untyped void*, so the struct-specific step has to come first.
                global::Marshal_Helpers.Finalize(publicParameter);
                global::Marshal_Helpers.Delete((void*)publicParameter, 456ul);
                // Cleared after release so no later call can reach the same address again.
                toPtr = (global::SiSStackOrderInfo*)0;
            }
        }
        
        /// <summary>
        /// This attribute lets exceptions that signal a corrupted process state, which native
        /// cleanup may raise, surface in this method instead of bypassing it.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // With disposing true, the finally block releases the context even if CleanUp throws.
            // The false branch touches only the native pointer, as in the standard dispose pattern
            // where other managed objects may already be gone.
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        /// <summary>
        /// Frees native and managed state through Dispose(true). SuppressFinalize then removes the
        /// object from finalization, so the GC does not run cleanup again.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same ownership pattern as StackOrderInfoHandle, except that CleanUp calls Delete alone, with
    /// no Finalize step before it.
    /// </summary>
    internal class ProgressBarDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFACrystalLayerProgressBarData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFACrystalLayerProgressBarData* toDelete = toPtr;
            // A null check followed by a reset to null keeps CleanUp idempotent across Dispose and
            // Destroy.
            if (toDelete != (global::SiSMessageWFACrystalLayerProgressBarData*)0) {
                global::Marshal_Helpers.Delete((void*)toDelete, 24ul);
                toPtr = (global::SiSMessageWFACrystalLayerProgressBarData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // The context is disposed in finally, so a throwing CleanUp does not leave it
            // undisposed.
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds a native SiSMessageWFAHelpData and releases it with a bare Delete, the same as the
    /// progress bar handle.
    /// </summary>
    internal class HelpDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFAHelpData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFAHelpData* toDelete = toPtr;
            // Runs only while a struct is still held, and the pointer is nulled right after the
            // call.
            if (toDelete != (global::SiSMessageWFAHelpData*)0) {
                global::Marshal_Helpers.Delete((void*)toDelete, 24ul);
                toPtr = (global::SiSMessageWFAHelpData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
namespace VelleVan.Consts {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;


    /// <summary>
    /// Serializable carrier of one enum field. The parameterless constructor leaves that field at
    /// the enum's zero value.
    /// </summary>
    [global::System.Serializable]
    public class SiSMessageWFAListMenuSelectedData {
        public SiEListMenuItemFunction eMenuItemFunction;

        public SiSMessageWFAListMenuSelectedData() {
        }
    }
}
namespace Managed.interop {

    /// <summary>
    /// Handle for the native list-menu selection struct. Its release is a single Delete and the
    /// pointer is then nulled.
    /// </summary>
    internal class ListMenuSelectedDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFAListMenuSelectedData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFAListMenuSelectedData* toDelete = toPtr;
            // A second cleanup sees null here and does nothing.
            if (toDelete != (global::SiSMessageWFAListMenuSelectedData*)0) {
                global::Marshal_Helpers.Delete((void*)toDelete, 4ul);
                toPtr = (global::SiSMessageWFAListMenuSelectedData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handle for the native legend struct, released by Delete alone.
    /// </summary>
    internal class LegendDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFALegendData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFALegendData* toDelete = toPtr;
            if (toDelete != (global::SiSMessageWFALegendData*)0) {
                global::Marshal_Helpers.Delete((void*)toDelete, 28ul);
                toPtr = (global::SiSMessageWFALegendData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Release order for disposing true: native struct first, then the marshal_context.
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
namespace VelleVan.Consts {

    /// <summary>
    /// Serializable notification data whose constructor fills every field, so none of them starts
    /// null.
    /// </summary>
    [global::System.Serializable]
    public class SiSMessageWFANotificationBubbleData {
        public string m_sId;

        public bool m_bIsClosedViaHeaderButton;

        public string m_sClickedButtonId;

        public System.Collections.Generic.List<SiSControlDefinition> m_aControls;

        /// <summary>
        /// The caller supplies the ID. The other fields start as false, a fixed marker string and
        /// an empty list, so callers can Add controls without a null check.
        /// </summary>
        public SiSMessageWFANotificationBubbleData(string sId) {
            this.m_sId = sId;
            this.m_bIsClosedViaHeaderButton = false;
            // Because of this marker, m_sClickedButtonId is non-null right after construction.
            this.m_sClickedButtonId = "##ignore##";
            this.m_aControls = new System.Collections.Generic.List<SiSControlDefinition>();
        }
    }
}
namespace Managed.interop {

    /// <summary>
    /// Handle for the native notification struct. Like the stack order handle, it runs Finalize
    /// before Delete.
    /// </summary>
    internal class NotificationBubbleDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFANotificationBubbleData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFANotificationBubbleData* toDelete = toPtr;
            if (toDelete != (global::SiSMessageWFANotificationBubbleData*)0) {
                global::SiSMessageWFANotificationBubbleData* publicParameter = toDelete;
                // Runs while the pointer is valid, before Delete receives it as void*.
                global::Marshal_Helpers.Finalize(publicParameter);
                global::Marshal_Helpers.Delete((void*)publicParameter, 56ul);
                toPtr = (global::SiSMessageWFANotificationBubbleData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handle for the native case-info struct. CleanUp makes a single Destroy call with the
    /// argument 1u instead of the Finalize/Delete pair.
    /// </summary>
    internal class PortalCaseInfoDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFAPortalCaseInfoData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFAPortalCaseInfoData* toDelete = toPtr;
            if (toDelete != (global::SiSMessageWFAPortalCaseInfoData*)0) {
                global::SiSMessageWFAPortalCaseInfoData* publicParameter = toDelete;
                // One call replaces the two-step release used by other handles here, and the
                // pointer is cleared afterwards.
                global::Marshal_Helpers.Destroy(publicParameter, 1u);
                toPtr = (global::SiSMessageWFAPortalCaseInfoData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
namespace VelleVan.Consts {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Text;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Key made of an int target, an int target kind and a string ID. It supports value equality,
    /// wildcard matching, flag-filtered matching, a letter-driven format syntax and parsing from
    /// separated text. Subclasses change how the two ints are shown and parsed through the virtual
    /// members.
    /// </summary>
    [global::System.Serializable]
    public class SiCGuiElementKeyBase : IFormattable {
        /// <summary>
        /// On the calling key, Match treats zero here as "any target". MatchByFilter ignores this
        /// field unless the target flag is set.
        /// </summary>
        int m_iTarget;
        int m_iTargetKind;
        /// <summary>
        /// Null or empty acts as a wildcard on the calling key in Match, but IsEmpty requires
        /// exactly "".
        /// </summary>
        string m_sTargetID;
        
        public virtual void Init(int iTarget, int iTargetKind, string sTargetID) {
            m_iTarget = iTarget;
            m_iTargetKind = iTargetKind;
            m_sTargetID = sTargetID;
        }

        public int GetTargetInt() {
            return m_iTarget;
        }

        public int GetTargetKindInt() {
            return m_iTargetKind;
        }

        public string GetTargetID() {
            return m_sTargetID;
        }

        public void SetTargetInt(int iTarget) {
            this.m_iTarget = iTarget;
        }

        public void SetTargettKindInt(int iTargetKind) {
            this.m_iTargetKind = iTargetKind;
        }

        public void SetTargetID(string sTargetID) {
            this.m_sTargetID = sTargetID;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEmpty() {
            return (this.m_iTarget == 0 && this.m_iTargetKind == 0 && this.m_sTargetID == "");
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            if ((obj != null) && (obj.GetType() == this.GetType())) {
                SiCGuiElementKeyBase value = ((SiCGuiElementKeyBase)(obj));
                return (((this.m_iTarget == value.m_iTarget) 
                            && (this.m_iTargetKind == value.m_iTargetKind)) 
                            && (this.m_sTargetID == value.m_sTargetID));
            }
            return false;
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for a null ID and throws FormatException for non-numeric text.
        /// </summary>
        public virtual int GetTargetIDInt() {
            return Convert.ToInt32(m_sTargetID);
        }
        
        public virtual uint GetTargetIDUInt() {
            return Convert.ToUInt32(m_sTargetID);
        }

        /// <summary>
        /// Sums the three parts, so keys equal under Equals hash alike. For example, target 2, kind
        /// 3 and a null ID give 5.
        /// </summary>
        public override int GetHashCode() {
            int hash = (m_sTargetID == null ? 0 : m_sTargetID.GetHashCode()) + m_iTargetKind;
            return m_iTarget + hash;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SiCGuiElementKeyBase lhs, SiCGuiElementKeyBase rhs) { 
            return object.Equals(lhs, rhs); 
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SiCGuiElementKeyBase lhs, SiCGuiElementKeyBase rhs) { 
            return !(object.Equals(lhs, rhs));
        }
        
        /// <summary>
        /// Joins the raw ints and the ID with semicolons, such as 2;3;abc. SiCGuiElementKey
        /// overrides ToString rather than this method, so there this still prints numbers.
        /// </summary>
        public virtual string ValuesToString() {
            return string.Format("{0};{1};{2}",m_iTarget,m_iTargetKind,m_sTargetID);
        }
        
        /// <summary>
        /// Each specifier letter selects a value, and the characters up to the next letter become
        /// its .NET format string. For example, with target 7 and kind 2, "tD3k" gives 007 followed
        /// by 2, which is 0072. Literal text cannot be inserted, because every non-letter character
        /// becomes part of a format string.
        /// </summary>
        public virtual string ToString(string format, IFormatProvider formatProvider) {
            // A null or empty format falls back to ToString, which gives the plain semicolon
            // layout.
            if (string.IsNullOrEmpty(format)) {
                return this.ToString();
            }
            object memberValue = (object)null;
            StringBuilder resultString = new StringBuilder();
            int start = 0;
            int formatLength = format.Length;
            // On each specifier, the pending value is flushed using the characters since its own
            // letter, and the new value becomes pending.
            for (int current = 0; current < formatLength; current++) {
                switch (format[current]) {
                    case 'I':
                    case 'i':{
                        this.AppendString(resultString, memberValue, format, start, current, formatProvider);
                        memberValue = this.m_sTargetID;
                        start = (current + 1);
                        break;
                    }
                    // Upper-case K and T go through the virtual GetMember, so a typed key yields
                    // enum values. Lower-case k and t read the raw ints directly.
                    case 'K':{
                        this.AppendString(resultString, memberValue, format, start, current, formatProvider);
                        memberValue = this.GetMember(SiEGuiKeyFilter.eGKF_TargetKind);
                        start = (current + 1);
                        break;
                    }
                    case 'T':{
                        this.AppendString(resultString, memberValue, format, start, current, formatProvider);
                        memberValue = this.GetMember(SiEGuiKeyFilter.eGKF_Target);
                        start = (current + 1);
                        break;
                    }
                    case 'k':{
                        this.AppendString(resultString, memberValue, format, start, current, formatProvider);
                        memberValue = this.m_iTargetKind;
                        start = (current + 1);
                        break;
                    }
                    case 't':{
                        this.AppendString(resultString, memberValue, format, start, current, formatProvider);
                        memberValue = this.m_iTarget;
                        start = (current + 1);
                        break;
                    }
                }
            }
            // Flushes the last pending value, using the trailing characters as its format.
            this.AppendString(resultString, memberValue, format, start, formatLength, formatProvider);
            return resultString.ToString();
        }
        
        public string ToString(string format) {
            return this.ToString(format, null);
        }
        
        public override string ToString() {
            return this.ValuesToString();
        }
        
        public virtual object GetMember(SiEGuiKeyFilter member) {
            switch (member) {
                // eGKF_All returns the key object itself rather than a single field.
                case SiEGuiKeyFilter.eGKF_All: {
                    return this;
                }
                case SiEGuiKeyFilter.eGKF_Target: {
                    return this.m_iTarget;
                }
                case SiEGuiKeyFilter.eGKF_TargetKind: {
                    return this.m_iTargetKind;
                }
                case SiEGuiKeyFilter.eGKF_TargetID: {
                    return this.m_sTargetID;
                }
            }
            // Filter values not matched by a case above return null.
            return null;
        }
        
        /// <summary>
        /// Argument 0 is the separator and is used twice, giving target, kind and ID in the same
        /// order as ValuesToString. Parse reads this layout back when given the same
        /// single-character separator.
        /// </summary>
        public virtual string ToStringWithSeparator(string listSeparator) {
            return string.Format("{1}{0}{2}{0}{3}",listSeparator,m_iTarget,m_iTargetKind,m_sTargetID);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Match(SiCGuiElementKeyBase key) {
            // Participation rules:
            // 1.Each time when there is no match => no match
            // 2.Target non-specified match  to any targetTarget
            // 4.If target specified and not match => no match
            // 5. if target Suffix specified and not match => no match
            if (!object.Equals(key, null)) {
                int ti= this.m_iTarget;
                if ((ti == key.m_iTarget) || (ti == 0)) {
                    int tkind = this.m_iTargetKind; 
                    if ((tkind == key.m_iTargetKind) || (tkind == 0)) {
                        // A null or empty ID on this key counts as unspecified. Otherwise the IDs
                        // must be equal as strings.
                        if ((this.m_sTargetID == key.m_sTargetID) || (string.IsNullOrEmpty(this.m_sTargetID))) {
                            return true;
                        }
                    }
                }
            }
            
            return false;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MatchByFilter(SiCGuiElementKeyBase key, SiEGuiKeyFilter eGuiKeyFilter) {
            if ((eGuiKeyFilter == SiEGuiKeyFilter.eGKF_All)) {
                // eGKF_All is widened to the three field flags, so the bit tests below compare
                // every field.
                eGuiKeyFilter = (SiEGuiKeyFilter.eGKF_Target | (SiEGuiKeyFilter.eGKF_TargetKind | SiEGuiKeyFilter.eGKF_TargetID));
            }
            if (!object.Equals(key, null)) {
                // If no field bits are set, every check here passes and any non-null key matches.
                if (((this.m_iTarget == key.m_iTarget) || ((eGuiKeyFilter & SiEGuiKeyFilter.eGKF_Target) == 0))) {
                    if (((this.m_iTargetKind == key.m_iTargetKind) || ((eGuiKeyFilter & SiEGuiKeyFilter.eGKF_TargetKind) == 0))) {
                        if (((this.m_sTargetID == key.m_sTargetID) || ((eGuiKeyFilter & SiEGuiKeyFilter.eGKF_TargetID) == 0))) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends one value using the format characters found between two specifier positions.
        /// </summary>
        private void AppendString(StringBuilder sb, object val, string format, int start, int end, IFormatProvider formatProvider) {
            // start is 0 only before any specifier has been seen. With end also 0 there is nothing
            // to flush. Any other end means the format began with a non-specifier character, so
            // both "x" and "xt" throw FormatException.
            if ((start == 0)) {
                if ((end == 0)) {
                    return;
                }
                throw new FormatException("Undefined Format");
            }
            // For example, start 1 and end 3 over "tD3" builds {0:D3}. When start equals end there
            // are no format characters, and the item is plain {0}.
            string formatString = ((start < end) 
                        ? string.Concat(string.Concat("{0:", format.Substring(start, (end - start))), "}") 
                        : "{0}");
            sb.AppendFormat(formatProvider, formatString, ((object)(val)));
        }
        
        /// <summary>
        /// Fills the fields from text laid out as target, kind and ID joined by listSeparator.
        /// Unlike the typed override, it keeps the current value of any field whose part is empty
        /// or missing.
        /// </summary>
        internal virtual void Parse(string parseString, [MarshalAs(UnmanagedType.U2)] char listSeparator) {
            if ((object.ReferenceEquals(parseString, null))) {
                throw new ArgumentNullException("parseString");
            }
            char[] separator = new char[1];
            separator[0] = listSeparator;
            // Split always returns at least one element, so index 0 exists even for an empty
            // string.
            string[] separatedString = parseString.Split(separator);
            string trimmedString = separatedString[0].Trim();
            if ((trimmedString.Length != 0)) {
                // Convert.ToInt32 throws FormatException for non-numeric text.
                this.m_iTarget = Convert.ToInt32(trimmedString);
            }
            if ((separatedString.Length > 1)) {
                trimmedString = separatedString[1].Trim();
                if ((trimmedString.Length > 0)) {
                    this.m_iTargetKind = Convert.ToInt32(trimmedString);
                }
                int length = separatedString.Length;
                // With four or more parts, the ID is everything after the second separator, so an
                // ID may contain the separator. For example, "1;2;a;b" gives target 1, kind 2 and
                // ID "a;b".
                if ((length > 3)) {
                    int i = parseString.IndexOf(listSeparator);
                    i = parseString.IndexOf(listSeparator, (i + 1));
                    this.m_sTargetID = parseString.Substring((i + 1));
                } else {
                    if ((length > 2)) {
                        // With exactly three parts, the third becomes the ID untrimmed. With only
                        // two parts, the ID keeps its old value.
                        this.m_sTargetID = separatedString[2];
                    }
                }
            }
        }

        public SiCGuiElementKeyBase() {
        }
    }

    [TypeConverterAttribute(typeof(SiCGuiElementKeyConverter))]
    public partial class SiCGuiElementKey<TTarget, TTargetKind> : SiCGuiElementKeyBase 
    {
        /// <summary>
        /// The stored int is boxed and unboxed as TTarget. This succeeds only when TTarget is int
        /// or an enum whose underlying type is int, and throws InvalidCastException otherwise.
        /// </summary>
        public TTarget GetTarget() {
            return ((TTarget)(object)(this.GetTargetInt()));
        }
        
        public TTargetKind GetTargetKind() {
            return ((TTargetKind)(object)(this.GetTargetKindInt()));
        }
        
        /// <summary>
        /// Passes the typed values to string.Format, which prints enum members by name and
        /// undefined values as numbers.
        /// </summary>
        public override string ToString() {
            TTarget target = (TTarget)(object)(this.GetTargetInt());
            TTargetKind targetKind = (TTargetKind)(object)(this.GetTargetKindInt());
            return string.Format("{0};{1};{2}",target,targetKind,this.GetTargetID());
        }
        
        public override string ToStringWithSeparator(string listSeparator) {
            TTarget target = ((TTarget)(object)(this.GetTargetInt()));
            TTargetKind targetKind = ((TTargetKind)(object)(this.GetTargetKindInt()));
            return string.Format("{1}{0}{2}{0}{3}",listSeparator,target,targetKind,this.GetTargetID());
        }
        
        /// <summary>
        /// Returns typed values for the target and the kind. All other filters, including eGKF_All
        /// and eGKF_TargetID, fall through to the base lookup.
        /// </summary>
        public override object GetMember(SiEGuiKeyFilter member) {
            switch (member) {
                case SiEGuiKeyFilter.eGKF_Target: {
                    return ((TTarget)(object)(this.GetTargetInt()));
                }
                case SiEGuiKeyFilter.eGKF_TargetKind: {
                    return ((TTargetKind)(object)(this.GetTargetKindInt()));
                }
                default: {
                    return base.GetMember(member);
                }
            }
        }
        
        /// <summary>
        /// Starts from zero values and an empty ID and finishes with Init, so every call overwrites
        /// all three fields. Missing parts reset to defaults rather than keeping old values.
        /// </summary>
        internal override void Parse(string parseString, [MarshalAs(UnmanagedType.U2)] char listSeparator) {
            if ((object.ReferenceEquals(parseString, null))) {
                throw new ArgumentNullException("parseString");
            }
            char[] separator = new char[1];
            separator[0] = listSeparator;
            string[] separatedString = parseString.Split(separator);
            TTarget target = ((TTarget)(object)(0));
            TTargetKind targetKind = ((TTargetKind)(object)(0));
            string targetID = string.Empty;
            string trimmedString = separatedString[0].Trim();
            if ((trimmedString.Length != 0)) {
                // Enum.Parse accepts a member name or a numeric string, compares names
                // case-sensitively, and throws ArgumentException for an unknown name.
                target = ((TTarget)(System.Enum.Parse(typeof(TTarget), trimmedString)));
            }
            if ((separatedString.Length > 1)) {
                trimmedString = separatedString[1].Trim();
                if ((trimmedString.Length > 0)) {
                    targetKind = ((TTargetKind)(System.Enum.Parse(typeof(TTargetKind), trimmedString)));
                }
                int length = separatedString.Length;
                // Applies the same ID rule as the base Parse: four or more parts keep everything
                // after the second separator as the ID.
                if ((length > 3)) {
                    int i = parseString.IndexOf(listSeparator);
                    i = parseString.IndexOf(listSeparator, (i+1));
                    targetID = parseString.Substring((i+1));
                }
                else {
                    if ((length > 2)) {
                        targetID = separatedString[2];
                    }
                }
            }
            // The typed values are unboxed back to int for storage, which needs the same int
            // underlying type that GetTarget relies on.
            this.Init(((int)(object)(target)), ((int)(object)(targetKind)), targetID);
        }
    }

    /// <summary>
    /// Serializable menu item. Its flags are nullable bools, so null stays distinct from false, and
    /// dData starts as NaN.
    /// </summary>
    [global::System.Serializable]
    public class SiSMenuItem : VelleVan.Consts.SiSListItemInfoBase {
        public SiEMenuItemFunction eMenuItemFunction;

        [SiCIgnoreValueAttribute(SiEMenuItemFunction.eMIF_None)]
        public SiEMenuItemFunction eMenuItemLabel;

        public bool? isOptional;

        public bool? isConfirmVisible;

        public bool? isConfirmOkEnabled;

        public bool? isConfirmCancelEnabled;

        public bool? isTextCollapsed;

        public bool? canOptionalsCollapse;

        public bool? isDone;

        public SiEMenuItemStatebarVisibility eStatebarVisibility;

        public string sData;

        public string sExtraData;

        public double dData;

        public SiSMenuItem() {
            // Because NaN is the initial value, test it with double.IsNaN. Comparing with ==
            // against NaN is always false.
            this.dData = double.NaN;
        }
    }

    /// <summary>
    /// Key whose target and kind are the menu enums. Its constructors store the enums as ints
    /// through Init.
    /// </summary>
    [global::System.Serializable]
    public class SiCMenuKey : VelleVan.Consts.SiCGuiElementKey<VelleVan.Consts.SiEMenuTarget, VelleVan.Consts.SiEMenuTargetKind> {
        
        public SiCMenuKey(VelleVan.Consts.SiEMenuTarget eTarget, VelleVan.Consts.SiEMenuTargetKind eTargetKind, uint uiTargetID) : 
                base(eTarget, eTargetKind, uiTargetID) {
        }
        
        public SiCMenuKey() {
        }
        
        /// <summary>
        /// Kind 0 and an empty ID are wildcards in Match, so this key used as a pattern matches any
        /// kind and ID under the given target.
        /// </summary>
        public SiCMenuKey(SiEMenuTarget eTarget) {
            this.Init(((int)(eTarget)), ((int)(0)), "");
        }
        
        /// <summary>
        /// An empty ID leaves this key matching any ID when it acts as the pattern in Match.
        /// </summary>
        public SiCMenuKey(SiEMenuTarget eTarget, SiEMenuTargetKind eTargetKind) {
            this.Init(((int)(eTarget)), ((int)(eTargetKind)), "");
        }
        
        public SiCMenuKey(SiEMenuTarget eTarget, SiEMenuTargetKind eTargetKind, string sTargetID) {
            this.Init(((int)(eTarget)), ((int)(eTargetKind)), sTargetID);
        }
    }

    /// <summary>
    /// Serializable menu message. The constructor sets nothing, so every reference and nullable
    /// field starts null.
    /// </summary>
    [global::System.Serializable]
    public class SiSMessageGUIMenuData {
        public SiCMenuKey menuKey;

        public SiEGuiKeyFilter eMenuKeyFilter;

        public SiEMessageAction eMsgAction;

        public bool? isVisible;

        public bool? isPinable;

        public bool? canOptionalsCollapse;

        public bool? areOptionalsExpanded;

        /// <summary>
        /// Left null by the constructor. ContainsItem, GetMenuItem and ToString dereference it and
        /// throw NullReferenceException until it is assigned.
        /// </summary>
        public System.Collections.Generic.List<SiSMenuItem> items;

        /// <summary>
        /// Linear scan that returns the list position of the first item with the given function, or
        /// -1 when none has it.
        /// </summary>
        public int ContainsItem(SiEMenuItemFunction func) {
            foreach (SiSMenuItem menuItem in items) {
                if ((menuItem.eMenuItemFunction == func)) {
                    return items.IndexOf(menuItem);
                }
            }
            return -1;
        }
        
        /// <summary>
        /// Returns the first item whose function matches, or null. Duplicates beyond the first are
        /// never returned.
        /// </summary>
        public SiSMenuItem GetMenuItem(SiEMenuItemFunction func) {
            foreach (SiSMenuItem menuItem in items) {
                if ((menuItem.eMenuItemFunction == func)) {
                    return menuItem;
                }
            }
            return null;
        }
        
        public override string ToString() {
            // menuKey is formatted through its own ToString, and a null isVisible prints as empty
            // text.
            return string.Format("({0}), {1}, isVisible={2}, items.Count={3}",menuKey,eMsgAction,isVisible,items.Count);
        }
        
        public SiSMessageGUIMenuData() {
        }
    }
    
    /// <summary>
    /// Serializable menu selection. Both enum fields start at their zero values and menuKey starts
    /// null.
    /// </summary>
    [global::System.Serializable]
    public class SiSMessageWFAMenuSelectedData {
        public SiCMenuKey menuKey;

        public SiEMenuItemFunction eMenuItemFunction;

        public SiEMenuItemCommand eMenuItemCommand;

        public SiSMessageWFAMenuSelectedData() {
        }
    }

    [global::System.Serializable]
    public class SiSMessageWFAPortalChatIconData {
        
        public SiSMessageWFAPortalChatIconData(string sOrderNumber) {
            this.m_sOrderNumber = sOrderNumber;
        }
        /// <summary>
        /// The field initializer runs before either constructor body. The string constructor then
        /// overwrites the field, while the parameterless one keeps the marker.
        /// </summary>
        public string m_sOrderNumber = "##ignore##";

        public SiSMessageWFAPortalChatIconData() {
        }
    }
}
namespace Managed.interop {

    /// <summary>
    /// Handle for the native chat icon struct, released by Finalize and then Delete.
    /// </summary>
    internal class PortalChatIconDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFAPortalChatIconData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFAPortalChatIconData* toDelete = toPtr;
            if (toDelete != (global::SiSMessageWFAPortalChatIconData*)0) {
                global::SiSMessageWFAPortalChatIconData* publicParameter = toDelete;
                // The pointer is cast to ATL.NativeValueStruct* to choose that Finalize overload.
                // A pointer cast keeps the address unchanged.
                global::Marshal_Helpers.Finalize((global::ATL.NativeValueStruct*)publicParameter);
                global::Marshal_Helpers.Delete((void*)publicParameter, 8ul);
                toPtr = (global::SiSMessageWFAPortalChatIconData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal partial class UnmanagedHandle : context_node_base, global::System.IDisposable {
        
        /// <summary>
        /// Native pointer owned by this handle. Disposal goes through CleanUp and then disposes the
        /// context.
        /// </summary>
        unsafe global::NativeBlock0554* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        /// <summary>
        /// Same disposal order as the other handles: native cleanup first, then the context in
        /// finally when disposing.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal partial class PortalComLabProfileHandle : context_node_base, global::System.IDisposable {
        
        /// <summary>
        /// Pointer to the native lab profile struct that this handle releases in CleanUp.
        /// </summary>
        unsafe global::SiSPortalComLabProfileData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // A throwing CleanUp still lets the finally block dispose the marshal_context.
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Handle for the native lab profile message struct, released by Finalize and then Delete.
    /// </summary>
    internal class PortalLabProfileDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFAPortalLabProfileData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFAPortalLabProfileData* toDelete = toPtr;
            if (toDelete != (global::SiSMessageWFAPortalLabProfileData*)0) {
                global::SiSMessageWFAPortalLabProfileData* publicParameter = toDelete;
                // Finalize must precede Delete, because Delete receives only an untyped pointer.
                global::Marshal_Helpers.Finalize(publicParameter);
                global::Marshal_Helpers.Delete((void*)publicParameter, 64ul);
                toPtr = (global::SiSMessageWFAPortalLabProfileData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal partial class PortalUpdateChatIconDataHandle : context_node_base, global::System.IDisposable {
        
        /// <summary>
        /// Pointer to the native chat icon update struct that this handle owns.
        /// </summary>
        unsafe global::SiSMessageWFAPortalUpdateChatIconData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // On the disposing path the context is released after CleanUp, even if CleanUp throws.
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Handle for the native chat struct. Like the case-info handle, it releases through a single
    /// Destroy call with 1u.
    /// </summary>
    internal class PortalChatDataHandle : context_node_base, global::System.IDisposable {
        
        unsafe global::SiSMessageWFAPortalChatData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        unsafe void CleanUp() {
            global::SiSMessageWFAPortalChatData* toDelete = toPtr;
            if (toDelete != (global::SiSMessageWFAPortalChatData*)0) {
                global::SiSMessageWFAPortalChatData* publicParameter = toDelete;
                // After this call the pointer is nulled, so a later Dispose skips the release.
                global::Marshal_Helpers.Destroy(publicParameter, 1u);
                toPtr = (global::SiSMessageWFAPortalChatData*)0;
            }
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    internal partial class PortalConfigurationDataHandle : context_node_base, global::System.IDisposable {
        
        /// <summary>
        /// Pointer to the native configuration struct held by this handle.
        /// </summary>
        unsafe global::SiSMessageWFAPortalConfigurationData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            // Disposing true releases the native struct and then the context. False releases only
            // the native struct.
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }

    internal partial class PortalDateTimeDataHandle : context_node_base, global::System.IDisposable {
        
        /// <summary>
        /// Pointer to the native date-time struct held by this handle.
        /// </summary>
        unsafe global::SiSMessageWFAPortalDateTimeData* toPtr;
        
        readonly marshal_context context;
        void Destroy() {
            CleanUp();
        }
        
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    CleanUp();
                }
                finally {
                    ((global::System.IDisposable)context).Dispose();
                }
            } else {
                CleanUp();
            }
        }
    
        /// <summary>
        /// Public disposal: Dispose(true) followed by SuppressFinalize, so the GC does not repeat
        /// the cleanup.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
