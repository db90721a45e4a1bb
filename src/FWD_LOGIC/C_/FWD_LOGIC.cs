/*
 * Turns a Y position into a move distance whenever the position changes, and sets a flag only on
 * the call where the change is seen. The axis is split into a low region up to the wall offset,
 * three equal zones above it, and everything beyond. Each zone subtracts a different multiple of
 * the player spacing, so the distance is measured from that zone's own start. __Process compares
 * Y_POS with the value stored at the last change, and rewrites the tuning constants on every call,
 * so values set from outside do not last.
 */
using System.IO.Ports;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ProConOS;
using System.Iec61131Lib;
using _1stResourceEx;
namespace ProConOS_eCLR {
    [FUNCTION_BLOCK()]
    public class FWD_LOGIC {
        public double WALL_OFFSET;
        /// <summary>
        /// Holds Y_POS from the last call where it changed. It is 0 after __Init, so a first Y_POS
        /// of 0 counts as no change.
        /// </summary>
        public double PREV_Y_POS;
        public double Y_POS;
        public double ZONE_WIDTH;
        public double MAX_DIST;
        public double PLAYER_SPACING;
        /// <summary>
        /// True only on a call where Y_POS differs from PREV_Y_POS, and false on the next unchanged
        /// call.
        /// </summary>
        public bool MAKE_MOV;
        /// <summary>
        /// Keeps its last value on calls where MAKE_MOV is false.
        /// </summary>
        public double MOV_DIST;
        public __CSS __css;
        public double __temp_1;
        public double __temp_2;
        public bool __temp_3;
        public double __temp_4;
        public bool __temp_5;
        public double __temp_6;
        public bool __temp_7;
        public double __temp_8;
        public double __temp_9;
        public bool __temp_10;
        public double __temp_11;
        public double __temp_12;
        public bool __temp_13;
        public double __temp_14;
        public double __temp_15;
        public bool __temp_16;
        public double __temp_17;
        public double __temp_18;
        public void __Init () {
            WALL_OFFSET = default (double);
            PREV_Y_POS = default (double);
            Y_POS = default (double);
            ZONE_WIDTH = default (double);
            MAX_DIST = default (double);
            PLAYER_SPACING = default (double);
            MAKE_MOV = default (bool);
            MOV_DIST = default (double);
            __css = default (__CSS);            __temp_1 = default (double);
            __temp_2 = default (double);
            __temp_3 = default (bool);
            __temp_4 = default (double);
            __temp_5 = default (bool);
            __temp_6 = default (double);
            __temp_7 = default (bool);
            __temp_8 = default (double);
            __temp_9 = default (double);
            __temp_10 = default (bool);
            __temp_11 = default (double);
            __temp_12 = default (double);
            __temp_13 = default (bool);
            __temp_14 = default (double);
            __temp_15 = default (double);
            __temp_16 = default (bool);
            __temp_17 = default (double);
            __temp_18 = default (double);
        }  //__Init
        public void __RInit () {
            __css.__RInit();
        }  //__RInit
        /// <summary>
        /// Like __RInit, this only forwards to the __css member.
        /// </summary>
        public void rctor () {
            this.__css.rctor();
        }  //rctor
        // line 1
        public void __Process () {
            WALL_OFFSET = 45;
            MAX_DIST = 230;
            ZONE_WIDTH = 199;
            PLAYER_SPACING = 184;
            // This is an exact double comparison, so any difference, however small, counts as a
            // move.
            if ( ! (PREV_Y_POS == Y_POS) ) {
                // Positions at or below the wall offset of 45 get the minimum distance of 1.
                if ( ! (Y_POS > WALL_OFFSET) ) {
                    MOV_DIST = 1;
                }
                else {
                    __temp_1 = 3 * ZONE_WIDTH;
                    __temp_2 = WALL_OFFSET + __temp_1;
                    // The boundary is 45 + 3*199 = 642, and at or above it the distance is capped
                    // at 230. A Y_POS of exactly 642 lands here, so the third-zone test below only
                    // sees values under 642.
                    if ( ! (Y_POS < __temp_2) ) {
                        MOV_DIST = MAX_DIST;
                    }
                    else {
                        __temp_3 = Y_POS > WALL_OFFSET;
                        __temp_4 = WALL_OFFSET + ZONE_WIDTH;
                        __temp_5 = ! (Y_POS > __temp_4);
                        // First zone, 45 < Y_POS <= 244, gives the distance from the wall: Y_POS
                        // 100 gives 55.
                        if ( ( __temp_3 && __temp_5 ) ) {
                            MOV_DIST = Y_POS - WALL_OFFSET;
                        }
                        else {
                            __temp_6 = WALL_OFFSET + ZONE_WIDTH;
                            __temp_7 = Y_POS > __temp_6;
                            __temp_8 = 2 * ZONE_WIDTH;
                            __temp_9 = WALL_OFFSET + __temp_8;
                            __temp_10 = ! (Y_POS > __temp_9);
                            // Second zone, 244 < Y_POS <= 443, subtracts one spacing: 300 - 45 -
                            // 184 = 71.
                            if ( ( __temp_7 && __temp_10 ) ) {
                                MOV_DIST = Y_POS - WALL_OFFSET - PLAYER_SPACING;
                            }
                            else {
                                __temp_11 = 2 * ZONE_WIDTH;
                                __temp_12 = WALL_OFFSET + __temp_11;
                                __temp_13 = Y_POS > __temp_12;
                                __temp_14 = 3 * ZONE_WIDTH;
                                __temp_15 = WALL_OFFSET + __temp_14;
                                __temp_16 = ! (Y_POS > __temp_15);
                                // Third zone, 443 < Y_POS < 642, subtracts two spacings: 500 - 45
                                // - 368 = 87. The earlier branches cover every other value, so
                                // this test passes whenever it is reached.
                                if ( ( __temp_13 && __temp_16 ) ) {
                                    __temp_17 = Y_POS - WALL_OFFSET;
                                    __temp_18 = 2 * PLAYER_SPACING;
                                    MOV_DIST = __temp_17 - __temp_18;
                                }
                            }
                        }
                    }
                }
                // Storing the position only on a change makes the next identical Y_POS clear
                // MAKE_MOV.
                PREV_Y_POS = Y_POS;
                MAKE_MOV = true;
            }
            else {
                MAKE_MOV = false;
            }
        }  //__Process
    }  //FWD_LOGIC
}  //ProConOS_eCLR
