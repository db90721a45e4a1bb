using System;
using System.Globalization;
namespace ProConOS_eCLR {
    // Does the ProConOS eCLR runtime's part: starts the block, then runs one cycle per argument.
    class Program {
        static void Main (string[] args) {
            FWD_LOGIC block = new FWD_LOGIC();
            block.__Init();
            block.__RInit();
            block.rctor();
            foreach (string arg in args) {
                // Parsed with the invariant culture so a dot is the decimal separator on any
                // machine; a non-number argument throws and ends the run.
                block.Y_POS = double.Parse(arg, CultureInfo.InvariantCulture);
                block.__Process();
                Console.WriteLine("Y_POS=" + arg + " MAKE_MOV=" + block.MAKE_MOV + " MOV_DIST=" + block.MOV_DIST.ToString(CultureInfo.InvariantCulture));
            }
        }  //Main
    }  //Program
}  //ProConOS_eCLR
