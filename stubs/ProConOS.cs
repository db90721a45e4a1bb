// Stand-in for the ProConOS eCLR PLC runtime: only the FUNCTION_BLOCK attribute and the IEC 61131 library namespace that FWD_LOGIC.cs names.
using System;
namespace ProConOS {
    public class FUNCTION_BLOCK : Attribute {
    }  //FUNCTION_BLOCK
}  //ProConOS
namespace System.Iec61131Lib {
}  //System.Iec61131Lib
