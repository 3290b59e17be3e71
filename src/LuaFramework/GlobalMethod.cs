/*
 * Static helpers exposed to the Lua layer for keyboard height, text checks, the clipboard, WCA
 * scrambles, cube solving, Hashtable and byte-array access, and Android plugin calls. Each solver
 * method reads a facelet string one character at a time and turns each face letter into the code
 * its solver expects. It writes that code into a fixed slot of an array, passes the array to a
 * CubeXdotNET or TNoodle solver, and turns the outcome into a string. The Android methods reach
 * the current activity through the UnityPlayer class and log each plugin result. No method keeps
 * state between calls.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Text.RegularExpressions;
using TNoodle.Puzzles;
using TNoodle;
using TNoodle.Solvers;
using CubeXdotNET;

namespace LuaFramework {
    /// <summary>
    /// 供lua层调用的全局方法
    /// </summary>
    public class GlobalMethod {

        //Android获取键盘的高度
        public static int AndroidGetKeyboardHeight()
        {
            // The Java bridge is used to reach the view the Unity player draws into:
            // currentActivity, then its mUnityPlayer field, then getView.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity").Get<AndroidJavaObject>("mUnityPlayer").Call<AndroidJavaObject>("getView");
                using (AndroidJavaObject rect = new AndroidJavaObject("android.graphics.Rect"))
                {
                    // getWindowVisibleDisplayFrame fills rect in place with the part of the window
                    // that is still visible.
                    jo.Call("getWindowVisibleDisplayFrame", rect);
                    // Any screen height outside the visible frame counts as keyboard height; for
                    // example, a Screen.height of 1920 with a visible frame 1200 tall returns 720.
                    return Screen.height - rect.Call<int>("height");
                }
            }
        }


        //IOS获取键盘高度
        public static float IOSGetKeyboardHeight()
        {
            // This is the height of the screen area that Unity reports as covered by the on-screen
            // keyboard, returned as is with no unit conversion.
            return TouchScreenKeyboard.area.height;
        }


        public static bool CheckStrSymbol(string msg)
        {
            // The pattern accepts only characters in the range U+4E00 to U+9FA5, ASCII letters,
            // digits and whitespace. It is anchored at both ends and requires at least one
            // character.
            Regex rx = new Regex("^[\u4e00-\u9fa5A-Za-z0-9\\s]+$");
            Match match = rx.Match(msg);

            // The result is inverted, so true means the text holds something outside the allowed
            // set. For example, "abc 12" returns false and "a_b" returns true. An empty string
            // also returns true, because the pattern needs one character, and a null msg makes
            // Match throw ArgumentNullException.
            if (!match.Success)
                return true;
            return false;
        }

        /// <summary>
        /// 复制字符串到剪贴板
        /// </summary>
        /// <param name="msg"></param>
        public static void CopyToClipboard(string msg)
        {
            // A throwaway TextEditor holds the text. OnFocus is called before Copy, and Copy
            // places the editor's current selection on the system clipboard.
            TextEditor e = new TextEditor();
            e.content = new GUIContent(msg);
            e.OnFocus();
            e.Copy();
        }

        /// <summary>
        /// 获取三阶WCA公式
        /// </summary>
        public static string GetWCAFormula3()
        {
            // A fresh puzzle and Random are created on every call, and TNoodle returns the
            // scramble as a string.
            ThreeByThreeCubePuzzle c = new ThreeByThreeCubePuzzle();
            System.Random r = new System.Random();
            return c.GenerateWcaScramble(r);
        }

        /// <summary>
        /// Solves a 3x3 cube given as 54 face letters with CubeXdotNET's FridrichSolver and returns
        /// its move string, or an empty string when the solver does not report the cube as solved.
        /// formular must hold at least 54 characters or Substring throws
        /// ArgumentOutOfRangeException; characters past the 54th are ignored.
        /// </summary>
        public static string GetCFOPSlover(string formular)
        {
            /** 记录六面的颜色
             * yellow:y
             * blue:b
             * red:r
             * green:g
             * white:w
             * orange:o
             */

            string[] ThreeOrderMap = new string[54];//获取的所有三阶魔方的颜色
            // Holds the colour of the current facelet; face letters map to colours as R→o, U→y,
            // F→g, L→r, D→w and B→b. Any other character leaves the previous facelet's colour in
            // place, or the empty string at position 0.
            string temp = string.Empty;
            for (int i = 0; i < ThreeOrderMap.Length; i++)
            {
                //Reward,Upward,Forward,Left,Downward,Backward
                // B,   D,    F,     L,   R,      U

                if (formular.Substring(i, 1) == "R")
                    temp = "o";
                else if (formular.Substring(i, 1) == "U")
                    temp = "y";
                else if (formular.Substring(i, 1) == "F")
                    temp = "g";
                else if (formular.Substring(i, 1) == "L")
                    temp = "r";
                else if (formular.Substring(i, 1) == "D")
                    temp = "w";
                else if (formular.Substring(i, 1) == "B")
                    temp = "b";

                //Right
                if (i == 0)
                {
                    // Input is read in six blocks of nine. This first block is transposed into
                    // slots 36–44: character 3r+c goes to slot 42 + r − 3c, so character 0 lands
                    // in 42, 1 in 39, 3 in 43 and 8 in 38.
                    ThreeOrderMap[42] = temp;
                }
                else if (i == 1)
                {
                    ThreeOrderMap[39] = temp;
                }
                else if (i == 2)
                {
                    ThreeOrderMap[36] = temp;
                }
                else if (i == 3)
                {
                    ThreeOrderMap[43] = temp;
                }
                else if (i == 4)
                {
                    ThreeOrderMap[40] = temp;
                }
                else if (i == 5)
                {
                    ThreeOrderMap[37] = temp;
                }
                else if (i == 6)
                {
                    ThreeOrderMap[44] = temp;
                }
                else if (i == 7)
                {
                    ThreeOrderMap[41] = temp;
                }
                else if (i == 8)
                {
                    ThreeOrderMap[38] = temp;
                }

                //Up
                else if (i == 9)
                {
                    // The second block keeps its positions, with characters 9–17 filling slots
                    // 9–17.
                    ThreeOrderMap[9] = temp;
                }
                else if (i == 10)
                {
                    ThreeOrderMap[10] = temp;
                }
                else if (i == 11)
                {
                    ThreeOrderMap[11] = temp;
                }
                else if (i == 12)
                {
                    ThreeOrderMap[12] = temp;
                }
                else if (i == 13)
                {
                    ThreeOrderMap[13] = temp;
                }
                else if (i == 14)
                {
                    ThreeOrderMap[14] = temp;
                }
                else if (i == 15)
                {
                    ThreeOrderMap[15] = temp;
                }
                else if (i == 16)
                {
                    ThreeOrderMap[16] = temp;
                }
                else if (i == 17)
                {
                    ThreeOrderMap[17] = temp;
                }

                //Front
                else if (i == 18)
                {
                    // The third block moves to the front of the array, with characters 18–26
                    // filling slots 0–8.
                    ThreeOrderMap[0] = temp;
                }
                else if (i == 19)
                {
                    ThreeOrderMap[1] = temp;
                }
                else if (i == 20)
                {
                    ThreeOrderMap[2] = temp;
                }
                else if (i == 21)
                {
                    ThreeOrderMap[3] = temp;
                }
                else if (i == 22)
                {
                    ThreeOrderMap[4] = temp;
                }
                else if (i == 23)
                {
                    ThreeOrderMap[5] = temp;
                }
                else if (i == 24)
                {
                    ThreeOrderMap[6] = temp;
                }
                else if (i == 25)
                {
                    ThreeOrderMap[7] = temp;
                }
                else if (i == 26)
                {
                    ThreeOrderMap[8] = temp;
                }

                //Left
                else if (i == 27)
                {
                    // The fourth block is transposed the other way into slots 45–53: character 27
                    // + 3r + c goes to slot 47 − r + 3c, so 27 lands in 47, 28 in 50 and 33 in 45.
                    ThreeOrderMap[47] = temp;
                }
                else if (i == 28)
                {
                    ThreeOrderMap[50] = temp;
                }
                else if (i == 29)
                {
                    ThreeOrderMap[53] = temp;
                }
                else if (i == 30)
                {
                    ThreeOrderMap[46] = temp;
                }
                else if (i == 31)
                {
                    ThreeOrderMap[49] = temp;
                }
                else if (i == 32)
                {
                    ThreeOrderMap[52] = temp;
                }
                else if (i == 33)
                {
                    ThreeOrderMap[45] = temp;
                }
                else if (i == 34)
                {
                    ThreeOrderMap[48] = temp;
                }
                else if (i == 35)
                {
                    ThreeOrderMap[51] = temp;
                }

                //Down
                else if (i == 36)
                {
                    // Characters 36–44 fill slots 27–35 without reordering.
                    ThreeOrderMap[27] = temp;
                }
                else if (i == 37)
                {
                    ThreeOrderMap[28] = temp;
                }
                else if (i == 38)
                {
                    ThreeOrderMap[29] = temp;
                }
                else if (i == 39)
                {
                    ThreeOrderMap[30] = temp;
                }
                else if (i == 40)
                {
                    ThreeOrderMap[31] = temp;
                }
                else if (i == 41)
                {
                    ThreeOrderMap[32] = temp;
                }
                else if (i == 42)
                {
                    ThreeOrderMap[33] = temp;
                }
                else if (i == 43)
                {
                    ThreeOrderMap[34] = temp;
                }
                else if (i == 44)
                {
                    ThreeOrderMap[35] = temp;
                }

                //Backward
                else if (i == 45)
                {
                    // Characters 45–53 fill slots 18–26 without reordering. The array therefore
                    // ends up ordered by the blocks read third, second, sixth, fifth, first and
                    // fourth, and each of the 54 slots is written exactly once.
                    ThreeOrderMap[18] = temp;
                }
                else if (i == 46)
                {
                    ThreeOrderMap[19] = temp;
                }
                else if (i == 47)
                {
                    ThreeOrderMap[20] = temp;
                }
                else if (i == 48)
                {
                    ThreeOrderMap[21] = temp;
                }
                else if (i == 49)
                {
                    ThreeOrderMap[22] = temp;
                }
                else if (i == 50)
                {
                    ThreeOrderMap[23] = temp;
                }
                else if (i == 51)
                {
                    ThreeOrderMap[24] = temp;
                }
                else if (i == 52)
                {
                    ThreeOrderMap[25] = temp;
                }
                else if (i == 53)
                {
                    ThreeOrderMap[26] = temp;
                }

            }
            // Concatenates the 54 one-letter colours into the single string that the solver's
            // constructor takes.
            string solveString = string.Join(string.Empty, ThreeOrderMap);

            CubeXdotNET.FridrichSolver solver = new CubeXdotNET.FridrichSolver(solveString);
            solver.Solve();
            // Solution is read only after Solve and only when IsSolved is true; otherwise this
            // empty string is returned.
            string Solution = string.Empty;
            if (solver.IsSolved)
            {
                Solution = solver.Solution;
            }





            return Solution;

        }



        /// <summary>
        /// Performs the same letter-to-colour translation and slot layout as GetCFOPSlover, then
        /// gets the Cross, F2L, OLL and PLL stages separately through SolveByStep.
        /// </summary>
        public static void GetCFOPSloverByStep(string formular, out string Cross, out string F2L, out string OLL, out string PLL)
        {
            /** 记录六面的颜色
             * yellow:y
             * blue:b
             * red:r
             * green:g
             * white:w
             * orange:o
             */

            string[] ThreeOrderMap = new string[54];//获取的所有三阶魔方的颜色
            string temp = string.Empty;
            for (int i = 0; i < ThreeOrderMap.Length; i++)
            {
                //Reward,Upward,Forward,Left,Downward,Backward
                // B,   D,    F,     L,   R,      U

                if (formular.Substring(i, 1) == "R")
                    temp = "o";
                else if (formular.Substring(i, 1) == "U")
                    temp = "y";
                else if (formular.Substring(i, 1) == "F")
                    temp = "g";
                else if (formular.Substring(i, 1) == "L")
                    temp = "r";
                else if (formular.Substring(i, 1) == "D")
                    temp = "w";
                else if (formular.Substring(i, 1) == "B")
                    temp = "b";

                //Right
                if (i == 0)
                {
                    // This slot layout is identical to GetCFOPSlover's. A change to one mapping
                    // must be mirrored in the other, or the two methods will hand their solvers
                    // different cubes for the same input.
                    ThreeOrderMap[42] = temp;
                }
                else if (i == 1)
                {
                    ThreeOrderMap[39] = temp;
                }
                else if (i == 2)
                {
                    ThreeOrderMap[36] = temp;
                }
                else if (i == 3)
                {
                    ThreeOrderMap[43] = temp;
                }
                else if (i == 4)
                {
                    ThreeOrderMap[40] = temp;
                }
                else if (i == 5)
                {
                    ThreeOrderMap[37] = temp;
                }
                else if (i == 6)
                {
                    ThreeOrderMap[44] = temp;
                }
                else if (i == 7)
                {
                    ThreeOrderMap[41] = temp;
                }
                else if (i == 8)
                {
                    ThreeOrderMap[38] = temp;
                }

                //Up
                else if (i == 9)
                {
                    ThreeOrderMap[9] = temp;
                }
                else if (i == 10)
                {
                    ThreeOrderMap[10] = temp;
                }
                else if (i == 11)
                {
                    ThreeOrderMap[11] = temp;
                }
                else if (i == 12)
                {
                    ThreeOrderMap[12] = temp;
                }
                else if (i == 13)
                {
                    ThreeOrderMap[13] = temp;
                }
                else if (i == 14)
                {
                    ThreeOrderMap[14] = temp;
                }
                else if (i == 15)
                {
                    ThreeOrderMap[15] = temp;
                }
                else if (i == 16)
                {
                    ThreeOrderMap[16] = temp;
                }
                else if (i == 17)
                {
                    ThreeOrderMap[17] = temp;
                }

                //Front
                else if (i == 18)
                {
                    ThreeOrderMap[0] = temp;
                }
                else if (i == 19)
                {
                    ThreeOrderMap[1] = temp;
                }
                else if (i == 20)
                {
                    ThreeOrderMap[2] = temp;
                }
                else if (i == 21)
                {
                    ThreeOrderMap[3] = temp;
                }
                else if (i == 22)
                {
                    ThreeOrderMap[4] = temp;
                }
                else if (i == 23)
                {
                    ThreeOrderMap[5] = temp;
                }
                else if (i == 24)
                {
                    ThreeOrderMap[6] = temp;
                }
                else if (i == 25)
                {
                    ThreeOrderMap[7] = temp;
                }
                else if (i == 26)
                {
                    ThreeOrderMap[8] = temp;
                }

                //Left
                else if (i == 27)
                {
                    ThreeOrderMap[47] = temp;
                }
                else if (i == 28)
                {
                    ThreeOrderMap[50] = temp;
                }
                else if (i == 29)
                {
                    ThreeOrderMap[53] = temp;
                }
                else if (i == 30)
                {
                    ThreeOrderMap[46] = temp;
                }
                else if (i == 31)
                {
                    ThreeOrderMap[49] = temp;
                }
                else if (i == 32)
                {
                    ThreeOrderMap[52] = temp;
                }
                else if (i == 33)
                {
                    ThreeOrderMap[45] = temp;
                }
                else if (i == 34)
                {
                    ThreeOrderMap[48] = temp;
                }
                else if (i == 35)
                {
                    ThreeOrderMap[51] = temp;
                }

                //Down
                else if (i == 36)
                {
                    ThreeOrderMap[27] = temp;
                }
                else if (i == 37)
                {
                    ThreeOrderMap[28] = temp;
                }
                else if (i == 38)
                {
                    ThreeOrderMap[29] = temp;
                }
                else if (i == 39)
                {
                    ThreeOrderMap[30] = temp;
                }
                else if (i == 40)
                {
                    ThreeOrderMap[31] = temp;
                }
                else if (i == 41)
                {
                    ThreeOrderMap[32] = temp;
                }
                else if (i == 42)
                {
                    ThreeOrderMap[33] = temp;
                }
                else if (i == 43)
                {
                    ThreeOrderMap[34] = temp;
                }
                else if (i == 44)
                {
                    ThreeOrderMap[35] = temp;
                }

                //Backward
                else if (i == 45)
                {
                    ThreeOrderMap[18] = temp;
                }
                else if (i == 46)
                {
                    ThreeOrderMap[19] = temp;
                }
                else if (i == 47)
                {
                    ThreeOrderMap[20] = temp;
                }
                else if (i == 48)
                {
                    ThreeOrderMap[21] = temp;
                }
                else if (i == 49)
                {
                    ThreeOrderMap[22] = temp;
                }
                else if (i == 50)
                {
                    ThreeOrderMap[23] = temp;
                }
                else if (i == 51)
                {
                    ThreeOrderMap[24] = temp;
                }
                else if (i == 52)
                {
                    ThreeOrderMap[25] = temp;
                }
                else if (i == 53)
                {
                    ThreeOrderMap[26] = temp;
                }

            }
            string solveString = string.Join(string.Empty, ThreeOrderMap);

            // The solver is built from the same 54-character colour string as in GetCFOPSlover.
            CubeXdotNET.FridrichSolver solver = new CubeXdotNET.FridrichSolver(solveString);
            string cross = string.Empty;
            string F2L_ = string.Empty;
            string OLL_ = string.Empty;
            string PLL_ = string.Empty;
            // Every out parameter is set to empty first. C# requires this before the method can
            // return, and it is also what callers receive when the cube is not solved.
            Cross = string.Empty;
            F2L = string.Empty;
            OLL = string.Empty;
            PLL = string.Empty;

            // SolveByStep writes into locals, so the out parameters are overwritten only after
            // IsSolved has been checked.
            solver.SolveByStep(out cross, out F2L_, out OLL_, out PLL_);

            // IsSolved gates all four outputs together: either every stage string is copied, or
            // all of them stay empty.
            if (solver.IsSolved)
            {
                Cross = cross;
                F2L = F2L_;
                OLL = OLL_;
                PLL = PLL_;
            }

        }

        /// <summary>
        /// Builds a fresh 2x2 puzzle and Random on each call and returns TNoodle's WCA scramble
        /// string.
        /// </summary>
        public static string GetWCAFormula2()
        {
            TwoByTwoCubePuzzle c = new TwoByTwoCubePuzzle();
            System.Random r = new System.Random();
            return c.GenerateWcaScramble(r);
        }

        /// <summary>
        /// Solves a 2x2 cube given as 24 face letters using TNoodle's TwoByTwoSolver. It returns
        /// the move string, "Solved" when the search yields an empty solution, or "NoSolution" when
        /// no state or no solution comes back. formular needs at least 24 characters.
        /// </summary>
        public static string GetCubeSulotionBy222ByWhite(string formular)
        {
            int[] ints = new int[24];
            // Face letters become integers: R→0, U→1, F→2, L→3, D→4 and B→5. Any other character
            // repeats the previous value, and at position 0 it becomes 0, the same as R.
            int temp = 0;
            for (int i = 0; i < ints.Length; i++)
            {
                //Reward,Upward,Forward,Left,Downward,Backward
                // B,   D,    F,     L,   R,      U

                if (formular.Substring(i, 1) == "R")
                    temp = 0;
                else if (formular.Substring(i, 1) == "U")
                    temp = 1;
                else if (formular.Substring(i, 1) == "F")
                    temp = 2;
                else if (formular.Substring(i, 1) == "L")
                    temp = 3;
                else if (formular.Substring(i, 1) == "D")
                    temp = 4;
                else if (formular.Substring(i, 1) == "B")
                    temp = 5;

                // Input is read as six blocks of four. Characters 0–3 go to slots 4–7 and
                // characters 4–7 go to slots 0–3, so those two blocks swap. Characters 8–11 and
                // 20–23 stay in place, and 12–15 swap with 16–19; for example, character 13 lands
                // in slot 17. Every slot is written once.
                if (i == 0)
                {
                    ints[4] = temp;
                }
                else if (i == 1)
                {
                    ints[5] = temp;
                }
                else if (i == 2)
                {
                    ints[6] = temp;
                }
                else if (i == 3)
                {
                    ints[7] = temp;
                }
                else if (i == 4)
                {
                    ints[0] = temp;
                }
                else if (i == 5)
                {
                    ints[1] = temp;
                }
                else if (i == 6)
                {
                    ints[2] = temp;
                }
                else if (i == 7)
                {
                    ints[3] = temp;
                }
                else if (i == 8)
                {
                    ints[8] = temp;
                }
                else if (i == 9)
                {
                    ints[9] = temp;
                }
                else if (i == 10)
                {
                    ints[10] = temp;
                }
                else if (i == 11)
                {
                    ints[11] = temp;
                }
                else if (i == 12)
                {
                    ints[16] = temp;
                }
                else if (i == 13)
                {
                    ints[17] = temp;
                }
                else if (i == 14)
                {
                    ints[18] = temp;
                }
                else if (i == 15)
                {
                    ints[19] = temp;
                }
                else if (i == 16)
                {
                    ints[12] = temp;
                }
                else if (i == 17)
                {
                    ints[13] = temp;
                }
                else if (i == 18)
                {
                    ints[14] = temp;
                }
                else if (i == 19)
                {
                    ints[15] = temp;
                }
                else if (i == 20)
                {
                    ints[20] = temp;
                }
                else if (i == 21)
                {
                    ints[21] = temp;
                }
                else if (i == 22)
                {
                    ints[22] = temp;
                }
                else if (i == 23)
                {
                    ints[23] = temp;
                }
            }
            var twoByTwoSolver = new TwoByTwoSolver();
            var myCube = new CubePuzzle(2);
            // This is the depth bound handed to SolveIn.
            var maxDepth = 11;
            // A fresh CubePuzzle(2) builds a cube state from the 24 codes, and NewToTwoByTwoState
            // converts it into the state the solver searches.
            var state = myCube.NewToTwoByTwoState(myCube.NewCubeState(ints));
            // NewToTwoByTwoState can return null for the given array, and that case is reported as
            // NoSolution instead of being passed to the solver.
            if (state == null)
            {
                return "NoSolution";
            }
            // A null result from SolveIn is also reported as NoSolution, so callers cannot tell it
            // apart from a state that could not be built.
            var solution = twoByTwoSolver.SolveIn(state, maxDepth);
            if (solution == null)
            {
                return "NoSolution";
            }
            // An empty move string means no moves are needed, so it is reported as Solved.
            if (solution == string.Empty)
            {
                return "Solved";
            }
            return solution;
        }


        /// <summary>
        /// Uses the same letter codes, solver and result strings as GetCubeSulotionBy222ByWhite,
        /// but expects a different order of facelets in formular.
        /// </summary>
        public static string NewGetCubeSulotionBy222ByWhite(string formular)
        {
            int[] ints = new int[24];
            int temp = 0;
            for (int i = 0; i < ints.Length; i++)
            {
                //Upward,Reward,Front,Left,Downward,Behind
                //   B,     D,    F,   L,    R,      U

                if (formular.Substring(i, 1) == "R")
                    temp = 0;
                else if (formular.Substring(i, 1) == "U")
                    temp = 1;
                else if (formular.Substring(i, 1) == "F")
                    temp = 2;
                else if (formular.Substring(i, 1) == "L")
                    temp = 3;
                else if (formular.Substring(i, 1) == "D")
                    temp = 4;
                else if (formular.Substring(i, 1) == "B")
                    temp = 5;

                // Characters 0–3 are scattered into slots 5, 7, 4 and 6, and 4–11 move up four
                // slots into 8–15. Characters 12–15 go to 18, 16, 19 and 17, 16–19 go to 20–23,
                // and 20–23 wrap around to 0–3. For example, character 1 lands in slot 7 and
                // character 21 in slot 1.
                if (i == 0)
                {
                    ints[5] = temp;
                }
                else if (i == 1)
                {
                    ints[7] = temp;
                }
                else if (i == 2)
                {
                    ints[4] = temp;
                }
                else if (i == 3)
                {
                    ints[6] = temp;
                }
                else if (i == 4)
                {
                    ints[8] = temp;
                }
                else if (i == 5)
                {
                    ints[9] = temp;
                }
                else if (i == 6)
                {
                    ints[10] = temp;
                }
                else if (i == 7)
                {
                    ints[11] = temp;
                }
                else if (i == 8)
                {
                    ints[12] = temp;
                }
                else if (i == 9)
                {
                    ints[13] = temp;
                }
                else if (i == 10)
                {
                    ints[14] = temp;
                }
                else if (i == 11)
                {
                    ints[15] = temp;
                }
                else if (i == 12)
                {
                    ints[18] = temp;
                }
                else if (i == 13)
                {
                    ints[16] = temp;
                }
                else if (i == 14)
                {
                    ints[19] = temp;
                }
                else if (i == 15)
                {
                    ints[17] = temp;
                }
                else if (i == 16)
                {
                    ints[20] = temp;
                }
                else if (i == 17)
                {
                    ints[21] = temp;
                }
                else if (i == 18)
                {
                    ints[22] = temp;
                }
                else if (i == 19)
                {
                    ints[23] = temp;
                }
                else if (i == 20)
                {
                    ints[0] = temp;
                }
                else if (i == 21)
                {
                    ints[1] = temp;
                }
                else if (i == 22)
                {
                    ints[2] = temp;
                }
                else if (i == 23)
                {
                    ints[3] = temp;
                }
            }
            TwoByTwoSolver twoByTwoSolver = new TwoByTwoSolver();
            CubePuzzle myCube = new CubePuzzle(2);
            int maxDepth = 11;
            TwoByTwoState state = myCube.NewToTwoByTwoState(myCube.NewCubeState(ints));
            if (state == null)
            {
                return "NoSolution";
            }
            // Apart from exceptions from Substring, every call ends in one of three results: the
            // move string, "Solved" or "NoSolution".
            var solution = twoByTwoSolver.SolveIn(state, maxDepth);
            if (solution == null)
            {
                return "NoSolution";
            }
            if (solution == string.Empty)
            {
                return "Solved";
            }
            return solution;
        }

        /// <summary>
        /// Uses the same letter codes, solver and result strings as the White variants, and differs
        /// only in how formular's positions map into the solver's slots.
        /// </summary>
        public static string GetCubeSulotionBy222ByYellow(string formular)
        {
            int[] ints = new int[24];
            int temp = 0;
            for (int i = 0; i < ints.Length; i++)
            {
                //Reward,Upward,Forward,Left,Downward,Backward
                // B,   D,    F,     L,   R,      U

                if (formular.Substring(i, 1) == "R")
                    temp = 0;
                else if (formular.Substring(i, 1) == "U")
                    temp = 1;
                else if (formular.Substring(i, 1) == "F")
                    temp = 2;
                else if (formular.Substring(i, 1) == "L")
                    temp = 3;
                else if (formular.Substring(i, 1) == "D")
                    temp = 4;
                else if (formular.Substring(i, 1) == "B")
                    temp = 5;

                //23,22,21,20
                //19,18,17,16
                //15,14,13,12
                //11,10,09,08
                //07,06,05,04
                //03,02,01,00

                if (i == 0)
                {
                    // The first twenty characters are written in reverse, with character i going
                    // into slot 19 − i, and the last four are reversed among themselves into slots
                    // 23 down to 20. For example, character 0 lands in slot 19, character 19 in
                    // slot 0 and character 20 in slot 23.
                    ints[19] = temp;
                }
                else if (i == 1)
                {
                    ints[18] = temp;
                }
                else if (i == 2)
                {
                    ints[17] = temp;
                }
                else if (i == 3)
                {
                    ints[16] = temp;
                }
                else if (i == 4)
                {
                    ints[15] = temp;
                }
                else if (i == 5)
                {
                    ints[14] = temp;
                }
                else if (i == 6)
                {
                    ints[13] = temp;
                }
                else if (i == 7)
                {
                    ints[12] = temp;
                }
                else if (i == 8)
                {
                    ints[11] = temp;
                }
                else if (i == 9)
                {
                    ints[10] = temp;
                }
                else if (i == 10)
                {
                    ints[9] = temp;
                }
                else if (i == 11)
                {
                    ints[8] = temp;
                }
                else if (i == 12)
                {
                    ints[7] = temp;
                }
                else if (i == 13)
                {
                    ints[6] = temp;
                }
                else if (i == 14)
                {
                    ints[5] = temp;
                }
                else if (i == 15)
                {
                    ints[4] = temp;
                }
                else if (i == 16)
                {
                    ints[3] = temp;
                }
                else if (i == 17)
                {
                    ints[2] = temp;
                }
                else if (i == 18)
                {
                    ints[1] = temp;
                }
                else if (i == 19)
                {
                    ints[0] = temp;
                }
                else if (i == 20)
                {
                    ints[23] = temp;
                }
                else if (i == 21)
                {
                    ints[22] = temp;
                }
                else if (i == 22)
                {
                    ints[21] = temp;
                }
                else if (i == 23)
                {
                    ints[20] = temp;
                }
            }
            var twoByTwoSolver = new TwoByTwoSolver();
            var myCube = new CubePuzzle(2);
            var maxDepth = 11;
            // A new solver and CubePuzzle(2) are created on every call, so calls share no
            // instances.
            var state = myCube.NewToTwoByTwoState(myCube.NewCubeState(ints));
            if (state == null)
            {
                return "NoSolution";
            }
            var solution = twoByTwoSolver.SolveIn(state, maxDepth);
            if (solution == null)
            {
                return "NoSolution";
            }
            if (solution == string.Empty)
            {
                return "Solved";
            }
            return solution;
        }


        /// <summary>
        /// Uses the same letter codes and result strings as the other 2x2 solvers, with its own
        /// slot layout.
        /// </summary>
        public static string NewGetCubeSulotionBy222ByYellow(string formular)
        {
            int[] ints = new int[24];
            int temp = 0;
            for (int i = 0; i < ints.Length; i++)
            {
                // Letters R, U, F, L, D and B become 0–5; any other character repeats the previous
                // value, starting from 0.
                if (formular.Substring(i, 1) == "R")
                    temp = 0;
                else if (formular.Substring(i, 1) == "U")
                    temp = 1;
                else if (formular.Substring(i, 1) == "F")
                    temp = 2;
                else if (formular.Substring(i, 1) == "L")
                    temp = 3;
                else if (formular.Substring(i, 1) == "D")
                    temp = 4;
                else if (formular.Substring(i, 1) == "B")
                    temp = 5;

                //23,22,21,20
                //19,18,17,16
                //15,14,13,12
                //11,10,09,08
                //07,06,05,04
                //03,02,01,00

                if (i == 0)
                {
                    // Characters 0–3 go to slots 17, 19, 16 and 18. Characters 4–7 are reversed
                    // into 23–20, 8–11 into 15–12, 12–15 go to 6, 4, 7 and 5, 16–19 are reversed
                    // into 11–8, and 20–23 into 3–0. For example, character 5 lands in slot 22 and
                    // character 14 in slot 7.
                    ints[17] = temp;
                }
                else if (i == 1)
                {
                    ints[19] = temp;
                }
                else if (i == 2)
                {
                    ints[16] = temp;
                }
                else if (i == 3)
                {
                    ints[18] = temp;
                }
                else if (i == 4)
                {
                    ints[23] = temp;
                }
                else if (i == 5)
                {
                    ints[22] = temp;
                }
                else if (i == 6)
                {
                    ints[21] = temp;
                }
                else if (i == 7)
                {
                    ints[20] = temp;
                }
                else if (i == 8)
                {
                    ints[15] = temp;
                }
                else if (i == 9)
                {
                    ints[14] = temp;
                }
                else if (i == 10)
                {
                    ints[13] = temp;
                }
                else if (i == 11)
                {
                    ints[12] = temp;
                }
                else if (i == 12)
                {
                    ints[6] = temp;
                }
                else if (i == 13)
                {
                    ints[4] = temp;
                }
                else if (i == 14)
                {
                    ints[7] = temp;
                }
                else if (i == 15)
                {
                    ints[5] = temp;
                }
                else if (i == 16)
                {
                    ints[11] = temp;
                }
                else if (i == 17)
                {
                    ints[10] = temp;
                }
                else if (i == 18)
                {
                    ints[9] = temp;
                }
                else if (i == 19)
                {
                    ints[8] = temp;
                }
                else if (i == 20)
                {
                    ints[3] = temp;
                }
                else if (i == 21)
                {
                    ints[2] = temp;
                }
                else if (i == 22)
                {
                    ints[1] = temp;
                }
                else if (i == 23)
                {
                    ints[0] = temp;
                }
            }
            // Same construction and result checks as GetCubeSulotionBy222ByWhite, written with
            // explicit types.
            TwoByTwoSolver twoByTwoSolver = new TwoByTwoSolver();
            CubePuzzle myCube = new CubePuzzle(2);
            int maxDepth = 11;
            TwoByTwoState state = myCube.NewToTwoByTwoState(myCube.NewCubeState(ints));
            if (state == null)
            {
                return "NoSolution";
            }
            var solution = twoByTwoSolver.SolveIn(state, maxDepth);
            if (solution == null)
            {
                return "NoSolution";
            }
            if (solution == string.Empty)
            {
                return "Solved";
            }
            return solution;
        }

        public static Camera GetMainCamera()
        {
            // Camera.main returns the first enabled camera tagged MainCamera, or null when there
            // is none.
            return Camera.main;
        }

        /// <summary>
        /// Values are read with an unchecked cast, so the caller must know the stored type; the
        /// three lookups differ only in the type they expect.
        /// </summary>
        public static string GetHashTableValue(Hashtable hashTable,string key)
        {
            // A missing key or a null value yields null, and a stored value of any type other than
            // string throws InvalidCastException.
            return (string)hashTable[key];
        }

        public static int GetHashTableIntValue(Hashtable hashTable, string key)
        {
            // Unboxing needs the stored value to be exactly a boxed int. A missing key throws
            // NullReferenceException, and a boxed long or double throws InvalidCastException.
            return (int)hashTable[key];
        }

        public static double GetHashTableDoubleValue(Hashtable hashTable, string key)
        {
            // Unboxing needs exactly a boxed double, so a stored int or float throws
            // InvalidCastException and a missing key throws NullReferenceException.
            return (double)hashTable[key];
        }

        /// <summary>
        /// 组合两个字节数组.
        /// </summary>
        /// <param name="srcArray1"></param>
        /// <param name="srcArray2"></param>
        public static byte[] CombomByte(byte[] srcArray1, byte[] srcArray2)
        {
            // The result is sized for both inputs, and srcArray2 is copied right after srcArray1;
            // for example, {1,2} and {3} give {1,2,3}. A null argument throws.
            byte[] newArray = new byte[srcArray1.Length + srcArray2.Length];
            Array.Copy(srcArray1, 0, newArray, 0, srcArray1.Length);
            Array.Copy(srcArray2, 0, newArray, srcArray1.Length, srcArray2.Length);

            return newArray;
        }

        /// <summary>
        /// Prints the 字节组.
        /// </summary>
        /// <param name="bytes">Bytes.</param>
        public static void PrintBytes(byte[] bytes)
        {
            string str = string.Empty;
            for (int i = 0; i < bytes.Length; i++)
            {
                // Each byte is written as its decimal value followed by a space, so {1,255} logs
                // "1 255 " and an empty array logs an empty line.
                str += bytes[i] + " ";
            }
            Debug.Log(str);
        }
        /// <summary>
        /// 获取字节组的长度.
        /// </summary>
        /// <param name="bytes">Bytes.</param>
        public static int GetBytesLen(byte[] bytes)
        {
            // Returns the array length; a null argument throws NullReferenceException.
            return bytes.Length;
        }

        /// <summary>
        /// 根据索引获取字节.
        /// </summary>
        /// <returns>The b yte by index.</returns>
        /// <param name="bytes">Bytes.</param>
        /// <param name="index">Index.</param>
        public static int GetByteByIndex(byte[] bytes, int index)
        {
            // The byte is widened to int, so results range from 0 to 255. An index outside the
            // array throws IndexOutOfRangeException.
            return bytes[index];
        }


        /*-------------------------------Android Usefull Code 'C#'--------------------------------*/
        /// <summary>
        /// 应用内评论
        /// </summary>
        public static void RequestStoreReview()
        {
        }

        /// <summary>
        /// Returns the string produced by the plugin's static GetUniquePsuedoID, which is called
        /// with the current activity.
        /// </summary>
        public static string GetUniquePsuedoID()
        {
            // The current activity is read from UnityPlayer's static currentActivity field so that
            // it can be passed to the plugin.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass _obj = new AndroidJavaClass("com.synoro.plugin.AndroidUtil");
            // The plugin's string is returned unchanged and is neither checked nor logged, unlike
            // the boolean queries below.
            return _obj.CallStatic<string>("GetUniquePsuedoID",unityActivity);
        }

        public static bool isSupportBle()
        {
            // Calls the plugin's static isSupportBle without passing the activity, and logs the
            // result with a "C# " prefix before returning it.
            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            bool permissionRet = permissionClass.CallStatic<bool>("isSupportBle");
            Debug.Log("C# isSupportBle ret=" + permissionRet);
            return permissionRet;
        }

        public static bool isBleOpen()
        {
            // Same shape as isSupportBle, querying isBleOpen with no activity argument.
            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            bool permissionRet = permissionClass.CallStatic<bool>("isBleOpen");
            Debug.Log("C# isBleOpen ret=" + permissionRet);
            return permissionRet;
        }

        public static bool openBle()
        {
            // openBle receives the current activity, and its boolean reply is logged and returned
            // as is.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            bool permissionRet = permissionClass.CallStatic<bool>("openBle",unityActivity);
            Debug.Log("C# openBle ret=" + permissionRet);
            return permissionRet;
        }

        public static bool isGPSOpen()
        {
            // The activity is passed to isGPSOpen, and the boolean it returns is logged and
            // returned.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            bool permissionRet = permissionClass.CallStatic<bool>("isGPSOpen",unityActivity);
            Debug.Log("C# isGPSOpen ret=" + permissionRet);
            return permissionRet;
        }

        public static void openGPS()
        {
            // openGPS returns nothing, so the log line records only that the call was issued.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            permissionClass.CallStatic("openGPS",unityActivity);
            Debug.Log("C# openGPS !!!");
        }

        public static bool isLocationPermissionOpen()
        {
            // isLocationPermissionOpen receives the activity, and its boolean is logged and handed
            // back unchanged.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            bool permissionRet = permissionClass.CallStatic<bool>("isLocationPermissionOpen",unityActivity);
            Debug.Log("C# isLocationPermissionOpen ret=" + permissionRet);
            return permissionRet;
        }

        public static void openLocationPermission()
        {
            // Passes the activity to openLocationPermission; no result comes back to the caller.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            permissionClass.CallStatic("openLocationPermission",unityActivity);
            Debug.Log("C# openLocationPermission !!!");
        }

        public static void openLocationPermissionInSetting()
        {
            // Passes the activity to openLocationPermissionInSetting; like openGPS, it returns
            // nothing and only logs that it ran.
            AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");

            AndroidJavaClass permissionClass = new AndroidJavaClass("com.bratelix.misatix.androidplugin.MainActivity");
            permissionClass.CallStatic("openLocationPermissionInSetting",unityActivity);
            Debug.Log("C# openLocationPermissionInSetting !!!");
        }
    }
}
