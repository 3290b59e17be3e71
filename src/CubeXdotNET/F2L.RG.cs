namespace CubeXdotNET
{
    public static partial class F2L
    {
        private static void F2L_RG(FridrichSolver Cube)
        {
            // The space is added before any lookup, so it stays in Solution even when a switch
            // below returns early.
            Cube.Solution += " ";

            // find the first algorithm of the group for the corner position; the group for 32 has
            // no entry for the solved pair, so its 23 entries run from 0 to 22
            int firstAlg;
            switch (ecc1)
            {
                case 32: firstAlg = -1; break;
                case 3: firstAlg = 23; break;
                case 5: firstAlg = 47; break;
                case 12: firstAlg = 71; break;
                case 14: firstAlg = 95; break;
                case 21: firstAlg = 119; break;
                case 23: firstAlg = 143; break;
                case 30: firstAlg = 167; break;
                case 28: firstAlg = 191; break;
                case 43: firstAlg = 215; break;
                case 1: firstAlg = 239; break;
                case 41: firstAlg = 263; break;
                case 10: firstAlg = 287; break;
                case 37: firstAlg = 311; break;
                case 19: firstAlg = 335; break;
                case 39: firstAlg = 359; break;
                // An unlisted corner position leaves the cube untouched.
                default: return;
            }

            // then the position of the edge within that group
            int edgeOffset;
            switch (cc1)
            {
                case 35: edgeOffset = 0; break;
                case 6: edgeOffset = 1; break;
                case 47: edgeOffset = 2; break;
                case 8: edgeOffset = 3; break;
                case 15: edgeOffset = 4; break;
                case 53: edgeOffset = 5; break;
                case 17: edgeOffset = 6; break;
                case 24: edgeOffset = 7; break;
                case 51: edgeOffset = 8; break;
                case 26: edgeOffset = 9; break;
                case 33: edgeOffset = 10; break;
                case 45: edgeOffset = 11; break;
                case 29: edgeOffset = 12; break;
                case 44: edgeOffset = 13; break;
                case 0: edgeOffset = 14; break;
                case 2: edgeOffset = 15; break;
                case 38: edgeOffset = 16; break;
                case 9: edgeOffset = 17; break;
                case 11: edgeOffset = 18; break;
                case 36: edgeOffset = 19; break;
                case 18: edgeOffset = 20; break;
                case 20: edgeOffset = 21; break;
                case 42: edgeOffset = 22; break;
                case 27: edgeOffset = 23; break;
                // An unlisted edge position also leaves the cube untouched.
                default: return;
            }

            // Groups start at the firstAlg value and the edge adds 0 to 23, so ecc1 5 with cc1 8
            // gives 47 + 3 = index 50 in F2L_Algs, and the indices run from 0 to 382.
            int algIndex = firstAlg + edgeOffset;

            // this pairing needs no moves
            if (algIndex == -1)
            {
                // Index -1 only arises when ecc1 is 32 and cc1 is 35, so nothing is appended or
                // applied.
                return;
            }

            Cube.Solution += Tools.ydPerm(Constants.F2L_Algs[algIndex]);

            // then enter that into the algorithm that matches it
            Tools.RotateCube(Cube, 4, algIndex, string.Empty);
        }
    }
}
