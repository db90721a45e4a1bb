/*
 * Tests FWD_LOGIC by driving it as Program.Main does: Start runs the setup calls, then each Cycle
 * sets Y_POS, runs __Process once and checks MAKE_MOV and MOV_DIST. The theory pairs single Y_POS
 * values with expected distances.
 */
using Xunit;
using ProConOS_eCLR;
namespace Tests {
    public class FWD_LOGICTests {
        static FWD_LOGIC Start () {
            FWD_LOGIC block = new FWD_LOGIC();
            block.__Init();
            block.__RInit();
            block.rctor();
            return block;
        }  //Start

        /// <summary>
        /// MOV_DIST is compared with exact double equality, so each expected distance must match
        /// the computed value exactly.
        /// </summary>
        static void Cycle (FWD_LOGIC block, double y, bool makeMov, double movDist) {
            block.Y_POS = y;
            block.__Process();
            Assert.Equal(makeMov, block.MAKE_MOV);
            Assert.Equal(movDist, block.MOV_DIST);
        }  //Cycle

        [Theory]
        [InlineData(45, 1)]
        [InlineData(244, 199)]
        [InlineData(443, 214)]
        [InlineData(641, 228)]
        [InlineData(642, 230)]
        public void EachZoneGivesItsDistanceAtItsEdge (double y, double movDist) {
            Cycle(Start(), y, true, movDist);
        }  //EachZoneGivesItsDistanceAtItsEdge

        [Fact]
        public void UnchangedYPosMakesNoMoveUntilRestart () {
            FWD_LOGIC block = Start();
            Cycle(block, 100, true, 55);
            // The repeated Y_POS of 100 expects no move, while MOV_DIST keeps 55.
            Cycle(block, 100, false, 55);
            // Calling __Init alone, without __RInit or rctor, is expected to make the same Y_POS
            // move again.
            block.__Init();
            Cycle(block, 100, true, 55);
        }  //UnchangedYPosMakesNoMoveUntilRestart
    }  //FWD_LOGICTests
}  //Tests
