/*
 * Provides a performance and memory probe API whose members accept identifiers and options and
 * return without doing any work. Both enable switches start false in the static constructor.
 * GetPerformanceFrequency reports a boxed 1, so a tick difference divided by it comes back
 * unchanged. SiCAPIPPAuto follows the standard dispose pattern around an identifier, and its
 * constructor and Dispose(bool) are empty, so wrapping a block in using measures nothing.
 */
using Managed.interop;
using System;
using System.Runtime.InteropServices;

namespace VelleVan
{
    public static class SiCAPIPerformanceProbe
    {
        static SiCAPIPerformanceProbe()
        {
            IsMemoryProbeEnabled = false;
            IsPerformanceProbeEnabled = false;
        }
        
        public static Boolean IsPerformanceProbeEnabled;

        public static Boolean IsMemoryProbeEnabled;

        public static void Begin(ValueType rsID)
        {
            
        }
        
        public static void Begin(String rsID)
        {
            
        }
        
        public static void Begin(String rsID, ValueType bWithProcessMemory)
        {
            
        }
        
        public static void End(ValueType rsID)
        {
            
        }
        
        public static void End(String rsID)
        {
            
        }
        
        public static void End(String rsID, ValueType bAccumulate)
        {
            
        }

        public static void Dump(String rsFileName)
        {
            
        }

        public static void Dump(String rsFileName, ValueType bClearData)
        {
            
        }

        public static ValueType GetPerformanceFrequency()
        {
            // The value is a boxed ulong, so callers must unbox it as ulong, not as int or long.
            return (ValueType)1UL;
        }

        public static void InsertMemoryProbe(String rsID, ValueType managedMemProbe, ValueType unmanagedMemProbe)
        {
            
        }
    }

    public class SiCAPIPPAuto : IDisposable
    {
        public SiCAPIPPAuto(String rsID)
        {
            
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
}
