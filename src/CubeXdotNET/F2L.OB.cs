/*
 * Picks one entry of Constants.F2L_Algs from two integer codes, ecc1 and cc1, records it in
 * Cube.Solution and passes the same index to Tools.RotateCube. F2L_OB first appends a separating
 * space. A two-level switch then turns the pair into an index: ecc1 picks a block of 24
 * consecutive indices, and cc1 picks the position inside that block. The chosen table text goes
 * through Tools.yPerm before it is appended. The method reads both codes but never writes them, so
 * they must be set before it is called. A code with no matching case leaves only the added space.
 */
namespace CubeXdotNET
{
    public static partial class F2L
    {
    /// <summary>
    /// Computes index = base(ecc1) + offset(cc1) through nested switches instead of arithmetic.
    /// Sorted, the sixteen bases run -1, 23, 47 and on in steps of 24 up to 359. The twenty-four
    /// cc1 offsets run 0 to 23 and are the same in every block. Together the blocks cover indices 0
    /// to 382 once each, with no gap or overlap, so the table needs at least 383 entries. The
    /// method returns nothing. Its effects are the text added to Cube.Solution and whatever the
    /// single RotateCube call does with the cube.
    /// </summary>
    private static void F2L_OB(FridrichSolver Cube){
// The space is appended before either switch runs, so every call adds it. That includes calls
// where no case matches and the one case that adds no moves. It separates this step's text from
// whatever Solution already holds.
Cube.Solution += " ";
    // Only sixteen ecc1 values have sections: 1, 3, 5, 10, 12, 14, 19, 21, 23, 28, 30, 32, 37, 39,
    // 41 and 43. There is no default, so any other value, including negatives or values above 43,
    // skips both calls. The sections are not in index order: this first one, case 1, holds some of
    // the highest indices.
    switch (ecc1)
      {
            // The block for ecc1 = 1 runs from 335 to 358. It sits just above case 43 (311 to 334)
            // and just below case 41 (359 to 382).
            case 1:
        // The offsets within each block are: 17 is 0, 24 is 1, 51 is 2, 26 is 3, 33 is 4, 45 is 5,
        // 35 is 6, 6 is 7, 47 is 8, 8 is 9, 15 is 10, 53 is 11, 11 is 12, 36 is 13, 18 is 14, 20
        // is 15, 42 is 16, 27 is 17, 29 is 18, 44 is 19, 0 is 20, 2 is 21, 38 is 22 and 9 is 23.
        switch (cc1)
        {
                 // Cases 8, 15 and 53 come first in the source but take offsets 9, 10 and 11.
                 // Source order is not index order, so go by the F2L_Algs subscript, not the
                 // position of the case. Worked example: 335 + 9 = 344.
                 case 8:
                        // The raw table entry is never appended directly; only the string returned
                        // by Tools.yPerm for it goes into Cube.Solution.
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[344]);
                        // RotateCube gets the cube, the constant 2 and the same number as the
                        // subscript on the line above. Every case in the method passes 2 and
                        // repeats its subscript, so when editing a case change both numbers
                        // together.
                        Tools.RotateCube(Cube, 2, 344); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[345]);
                        Tools.RotateCube(Cube, 2, 345); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[346]);
                        Tools.RotateCube(Cube, 2, 346); break;
                 // cc1 = 17 has offset 0, so its index is the base of the block. Here it is 335,
                 // the first index owned by ecc1 = 1.
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[335]);
                        Tools.RotateCube(Cube, 2, 335); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[336]);
                        Tools.RotateCube(Cube, 2, 336); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[337]);
                        Tools.RotateCube(Cube, 2, 337); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[338]);
                        Tools.RotateCube(Cube, 2, 338); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[339]);
                        Tools.RotateCube(Cube, 2, 339); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[340]);
                        Tools.RotateCube(Cube, 2, 340); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[341]);
                        Tools.RotateCube(Cube, 2, 341); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[342]);
                        Tools.RotateCube(Cube, 2, 342); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[343]);
                        Tools.RotateCube(Cube, 2, 343); break;
                 // cc1 = 2, 38 and 9 take the last three offsets, 21 to 23, even though they
                 // appear in the middle of the list. Here 335 + 21 = 356.
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[356]);
                        Tools.RotateCube(Cube, 2, 356); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[357]);
                        Tools.RotateCube(Cube, 2, 357); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[358]);
                        Tools.RotateCube(Cube, 2, 358); break;
                 // cc1 = 11 starts the run of offsets 12 to 20 that ends with cc1 = 0. Here 335 +
                 // 12 = 347.
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[347]);
                        Tools.RotateCube(Cube, 2, 347); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[348]);
                        Tools.RotateCube(Cube, 2, 348); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[349]);
                        Tools.RotateCube(Cube, 2, 349); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[350]);
                        Tools.RotateCube(Cube, 2, 350); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[351]);
                        Tools.RotateCube(Cube, 2, 351); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[352]);
                        Tools.RotateCube(Cube, 2, 352); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[353]);
                        Tools.RotateCube(Cube, 2, 353); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[354]);
                        Tools.RotateCube(Cube, 2, 354); break;
                 // cc1 = 0 is an ordinary key with offset 20, not a sentinel, so 335 + 20 = 355. A
                 // cc1 value missing from this list leaves the inner switch with no effect. The
                 // outer break below then ends the call with only the space added.
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[355]);
                        Tools.RotateCube(Cube, 2, 355); break;
         }
    // This ends outer case 1. C# forbids control falling from one section into the next, so every
    // outer section, like every inner one, ends in break.
    break;

            // ecc1 = 41 owns the highest block, 359 to 382. Its cc1 = 9 case produces 382, the
            // largest subscript in the method, so a table shorter than 383 entries would fail here
            // first.
            case 41:
        // The 24 keys and their offsets match the first block; only the base changes to 359.
        switch (cc1)
        {
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[368]);
                        Tools.RotateCube(Cube, 2, 368); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[369]);
                        Tools.RotateCube(Cube, 2, 369); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[370]);
                        Tools.RotateCube(Cube, 2, 370); break;
                 // Offset 0 gives the base: 359 + 0 = 359.
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[359]);
                        Tools.RotateCube(Cube, 2, 359); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[360]);
                        Tools.RotateCube(Cube, 2, 360); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[361]);
                        Tools.RotateCube(Cube, 2, 361); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[362]);
                        Tools.RotateCube(Cube, 2, 362); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[363]);
                        Tools.RotateCube(Cube, 2, 363); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[364]);
                        Tools.RotateCube(Cube, 2, 364); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[365]);
                        Tools.RotateCube(Cube, 2, 365); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[366]);
                        Tools.RotateCube(Cube, 2, 366); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[367]);
                        Tools.RotateCube(Cube, 2, 367); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[380]);
                        Tools.RotateCube(Cube, 2, 380); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[381]);
                        Tools.RotateCube(Cube, 2, 381); break;
                 // Offset 23 is the last slot in any block: 359 + 23 = 382, the top of the range
                 // used by this method.
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[382]);
                        Tools.RotateCube(Cube, 2, 382); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[371]);
                        Tools.RotateCube(Cube, 2, 371); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[372]);
                        Tools.RotateCube(Cube, 2, 372); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[373]);
                        Tools.RotateCube(Cube, 2, 373); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[374]);
                        Tools.RotateCube(Cube, 2, 374); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[375]);
                        Tools.RotateCube(Cube, 2, 375); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[376]);
                        Tools.RotateCube(Cube, 2, 376); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[377]);
                        Tools.RotateCube(Cube, 2, 377); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[378]);
                        Tools.RotateCube(Cube, 2, 378); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[379]);
                        Tools.RotateCube(Cube, 2, 379); break;
         }
    // Ends the ecc1 = 41 section.
    break;
    
        // ecc1 = 5 holds 143 to 166. It sits directly after case 3 (119 to 142) and before case 12
        // (167 to 190).
        case 5:
        // Same key set and offsets as the other blocks, with base 143.
        switch (cc1)
        {
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[152]);
                        Tools.RotateCube(Cube, 2, 152); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[153]);
                        Tools.RotateCube(Cube, 2, 153); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[154]);
                        Tools.RotateCube(Cube, 2, 154); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[143]);
                        Tools.RotateCube(Cube, 2, 143); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[144]);
                        Tools.RotateCube(Cube, 2, 144); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[145]);
                        Tools.RotateCube(Cube, 2, 145); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[146]);
                        Tools.RotateCube(Cube, 2, 146); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[147]);
                        Tools.RotateCube(Cube, 2, 147); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[148]);
                        Tools.RotateCube(Cube, 2, 148); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[149]);
                        Tools.RotateCube(Cube, 2, 149); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[150]);
                        Tools.RotateCube(Cube, 2, 150); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[151]);
                        Tools.RotateCube(Cube, 2, 151); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[164]);
                        Tools.RotateCube(Cube, 2, 164); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[165]);
                        Tools.RotateCube(Cube, 2, 165); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[166]);
                        Tools.RotateCube(Cube, 2, 166); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[155]);
                        Tools.RotateCube(Cube, 2, 155); break;
                 // cc1 = 36 has offset 13, so 143 + 13 = 156.
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[156]);
                        Tools.RotateCube(Cube, 2, 156); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[157]);
                        Tools.RotateCube(Cube, 2, 157); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[158]);
                        Tools.RotateCube(Cube, 2, 158); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[159]);
                        Tools.RotateCube(Cube, 2, 159); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[160]);
                        Tools.RotateCube(Cube, 2, 160); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[161]);
                        Tools.RotateCube(Cube, 2, 161); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[162]);
                        Tools.RotateCube(Cube, 2, 162); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[163]);
                        Tools.RotateCube(Cube, 2, 163); break;
         }
    // Ends the ecc1 = 5 section.
    break;
    
    
         // ecc1 = 10 holds 191 to 214, which places it after the block of case 12. No formula
         // links an ecc1 value to its base: the mapping exists only in these case labels. Adding a
         // new ecc1 value therefore means choosing an unused 24-wide range by hand.
         case 10:
        // Same 24 keys and offsets as before; only the brace layout differs from the earlier
        // blocks.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[200]);
                        Tools.RotateCube(Cube, 2, 200); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[201]);
                        Tools.RotateCube(Cube, 2, 201); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[202]);
                        Tools.RotateCube(Cube, 2, 202); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[191]);
                        Tools.RotateCube(Cube, 2, 191); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[192]);
                        Tools.RotateCube(Cube, 2, 192); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[193]);
                        Tools.RotateCube(Cube, 2, 193); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[194]);
                        Tools.RotateCube(Cube, 2, 194); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[195]);
                        Tools.RotateCube(Cube, 2, 195); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[196]);
                        Tools.RotateCube(Cube, 2, 196); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[197]);
                        Tools.RotateCube(Cube, 2, 197); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[198]);
                        Tools.RotateCube(Cube, 2, 198); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[199]);
                        Tools.RotateCube(Cube, 2, 199); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[212]);
                        Tools.RotateCube(Cube, 2, 212); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[213]);
                        Tools.RotateCube(Cube, 2, 213); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[214]);
                        Tools.RotateCube(Cube, 2, 214); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[203]);
                        Tools.RotateCube(Cube, 2, 203); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[204]);
                        Tools.RotateCube(Cube, 2, 204); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[205]);
                        Tools.RotateCube(Cube, 2, 205); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[206]);
                        Tools.RotateCube(Cube, 2, 206); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[207]);
                        Tools.RotateCube(Cube, 2, 207); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[208]);
                        Tools.RotateCube(Cube, 2, 208); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[209]);
                        Tools.RotateCube(Cube, 2, 209); break;
                 // cc1 = 44 has offset 19, so 191 + 19 = 210.
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[210]);
                        Tools.RotateCube(Cube, 2, 210); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[211]);
                        Tools.RotateCube(Cube, 2, 211); break;
            }
         // Ends the ecc1 = 10 section.
         break;
      
         // ecc1 = 12 holds 167 to 190, the range between case 5 and case 10.
         case 12:
        // Base 167; offsets as listed under the first block.
        switch (cc1){  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[176]);
                        Tools.RotateCube(Cube, 2, 176); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[177]);
                        Tools.RotateCube(Cube, 2, 177); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[178]);
                        Tools.RotateCube(Cube, 2, 178); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[167]);
                        Tools.RotateCube(Cube, 2, 167); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[168]);
                        Tools.RotateCube(Cube, 2, 168); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[169]);
                        Tools.RotateCube(Cube, 2, 169); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[170]);
                        Tools.RotateCube(Cube, 2, 170); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[171]);
                        Tools.RotateCube(Cube, 2, 171); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[172]);
                        Tools.RotateCube(Cube, 2, 172); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[173]);
                        Tools.RotateCube(Cube, 2, 173); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[174]);
                        Tools.RotateCube(Cube, 2, 174); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[175]);
                        Tools.RotateCube(Cube, 2, 175); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[188]);
                        Tools.RotateCube(Cube, 2, 188); break;
                 // cc1 = 38 has offset 22, so 167 + 22 = 189.
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[189]);
                        Tools.RotateCube(Cube, 2, 189); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[190]);
                        Tools.RotateCube(Cube, 2, 190); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[179]);
                        Tools.RotateCube(Cube, 2, 179); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[180]);
                        Tools.RotateCube(Cube, 2, 180); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[181]);
                        Tools.RotateCube(Cube, 2, 181); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[182]);
                        Tools.RotateCube(Cube, 2, 182); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[183]);
                        Tools.RotateCube(Cube, 2, 183); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[184]);
                        Tools.RotateCube(Cube, 2, 184); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[185]);
                        Tools.RotateCube(Cube, 2, 185); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[186]);
                        Tools.RotateCube(Cube, 2, 186); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[187]);
                        Tools.RotateCube(Cube, 2, 187); break;
            }
         // Ends the ecc1 = 12 section.
         break;

         // ecc1 = 14 owns indices 0 to 22, one fewer than every other block, because cc1 = 17 has
         // no table entry here. Taking the base as -1 gives the usual offsets: cc1 = 24 yields -1
         // + 1 = 0, and cc1 = 9 yields -1 + 23 = 22.
         case 14:
        // The other 23 keys are present with the usual offsets, all shifted down by one from a 0
        // base.
        switch (cc1){  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[8]);
                        Tools.RotateCube(Cube, 2, 8); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[9]);
                        Tools.RotateCube(Cube, 2, 9); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[10]);
                        Tools.RotateCube(Cube, 2, 10); break;
                 // For ecc1 = 14 and cc1 = 17, the case only breaks. Nothing beyond the earlier
                 // space is appended and RotateCube is not called, the same effect as an unmatched
                 // cc1.
                 case 17:
                        break;
                 // Index 0, the first table entry, is reached only by ecc1 = 14 with cc1 = 24.
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[0]);
                        Tools.RotateCube(Cube, 2, 0); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[1]);
                        Tools.RotateCube(Cube, 2, 1); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[2]);
                        Tools.RotateCube(Cube, 2, 2); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[3]);
                        Tools.RotateCube(Cube, 2, 3); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[4]);
                        Tools.RotateCube(Cube, 2, 4); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[5]);
                        Tools.RotateCube(Cube, 2, 5); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[6]);
                        Tools.RotateCube(Cube, 2, 6); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[7]);
                        Tools.RotateCube(Cube, 2, 7); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[20]);
                        Tools.RotateCube(Cube, 2, 20); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[21]);
                        Tools.RotateCube(Cube, 2, 21); break;
                 // Index 22 closes this block. Case 21 starts at 23, so the two ranges meet with
                 // no gap.
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[22]);
                        Tools.RotateCube(Cube, 2, 22); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[11]);
                        Tools.RotateCube(Cube, 2, 11); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[12]);
                        Tools.RotateCube(Cube, 2, 12); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[13]);
                        Tools.RotateCube(Cube, 2, 13); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[14]);
                        Tools.RotateCube(Cube, 2, 14); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[15]);
                        Tools.RotateCube(Cube, 2, 15); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[16]);
                        Tools.RotateCube(Cube, 2, 16); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[17]);
                        Tools.RotateCube(Cube, 2, 17); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[18]);
                        Tools.RotateCube(Cube, 2, 18); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[19]);
                        Tools.RotateCube(Cube, 2, 19); break;
            }
         // Ends the ecc1 = 14 section.
         break;

         // ecc1 = 21 holds 23 to 46, the first full block of 24 in index order.
         case 21:
        // Base 23; cc1 = 17 gives exactly 23.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[32]);
                        Tools.RotateCube(Cube, 2, 32); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[33]);
                        Tools.RotateCube(Cube, 2, 33); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[34]);
                        Tools.RotateCube(Cube, 2, 34); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[23]);
                        Tools.RotateCube(Cube, 2, 23); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[24]);
                        Tools.RotateCube(Cube, 2, 24); break;
                 // cc1 = 51 has offset 2, so 23 + 2 = 25.
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[25]);
                        Tools.RotateCube(Cube, 2, 25); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[26]);
                        Tools.RotateCube(Cube, 2, 26); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[27]);
                        Tools.RotateCube(Cube, 2, 27); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[28]);
                        Tools.RotateCube(Cube, 2, 28); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[29]);
                        Tools.RotateCube(Cube, 2, 29); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[30]);
                        Tools.RotateCube(Cube, 2, 30); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[31]);
                        Tools.RotateCube(Cube, 2, 31); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[44]);
                        Tools.RotateCube(Cube, 2, 44); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[45]);
                        Tools.RotateCube(Cube, 2, 45); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[46]);
                        Tools.RotateCube(Cube, 2, 46); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[35]);
                        Tools.RotateCube(Cube, 2, 35); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[36]);
                        Tools.RotateCube(Cube, 2, 36); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[37]);
                        Tools.RotateCube(Cube, 2, 37); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[38]);
                        Tools.RotateCube(Cube, 2, 38); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[39]);
                        Tools.RotateCube(Cube, 2, 39); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[40]);
                        Tools.RotateCube(Cube, 2, 40); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[41]);
                        Tools.RotateCube(Cube, 2, 41); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[42]);
                        Tools.RotateCube(Cube, 2, 42); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[43]);
                        Tools.RotateCube(Cube, 2, 43); break;
            }
         // Ends the ecc1 = 21 section.
         break;
         
         // ecc1 = 23 holds 47 to 70, right after case 21 and right before case 30.
         case 23:
        // Base 47; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[56]);
                        Tools.RotateCube(Cube, 2, 56); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[57]);
                        Tools.RotateCube(Cube, 2, 57); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[58]);
                        Tools.RotateCube(Cube, 2, 58); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[47]);
                        Tools.RotateCube(Cube, 2, 47); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[48]);
                        Tools.RotateCube(Cube, 2, 48); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[49]);
                        Tools.RotateCube(Cube, 2, 49); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[50]);
                        Tools.RotateCube(Cube, 2, 50); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[51]);
                        Tools.RotateCube(Cube, 2, 51); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[52]);
                        Tools.RotateCube(Cube, 2, 52); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[53]);
                        Tools.RotateCube(Cube, 2, 53); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[54]);
                        Tools.RotateCube(Cube, 2, 54); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[55]);
                        Tools.RotateCube(Cube, 2, 55); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[68]);
                        Tools.RotateCube(Cube, 2, 68); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[69]);
                        Tools.RotateCube(Cube, 2, 69); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[70]);
                        Tools.RotateCube(Cube, 2, 70); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[59]);
                        Tools.RotateCube(Cube, 2, 59); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[60]);
                        Tools.RotateCube(Cube, 2, 60); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[61]);
                        Tools.RotateCube(Cube, 2, 61); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[62]);
                        Tools.RotateCube(Cube, 2, 62); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[63]);
                        Tools.RotateCube(Cube, 2, 63); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[64]);
                        Tools.RotateCube(Cube, 2, 64); break;
                 // cc1 = 29 has offset 18, so 47 + 18 = 65.
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[65]);
                        Tools.RotateCube(Cube, 2, 65); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[66]);
                        Tools.RotateCube(Cube, 2, 66); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[67]);
                        Tools.RotateCube(Cube, 2, 67); break;
            }
         // Ends the ecc1 = 23 section.
         break;
         
         // ecc1 = 19 holds 239 to 262. It sits between case 37 (215 to 238) and case 39 (263 to
         // 286).
         case 19:
        // Base 239; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[248]);
                        Tools.RotateCube(Cube, 2, 248); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[249]);
                        Tools.RotateCube(Cube, 2, 249); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[250]);
                        Tools.RotateCube(Cube, 2, 250); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[239]);
                        Tools.RotateCube(Cube, 2, 239); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[240]);
                        Tools.RotateCube(Cube, 2, 240); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[241]);
                        Tools.RotateCube(Cube, 2, 241); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[242]);
                        Tools.RotateCube(Cube, 2, 242); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[243]);
                        Tools.RotateCube(Cube, 2, 243); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[244]);
                        Tools.RotateCube(Cube, 2, 244); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[245]);
                        Tools.RotateCube(Cube, 2, 245); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[246]);
                        Tools.RotateCube(Cube, 2, 246); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[247]);
                        Tools.RotateCube(Cube, 2, 247); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[260]);
                        Tools.RotateCube(Cube, 2, 260); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[261]);
                        Tools.RotateCube(Cube, 2, 261); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[262]);
                        Tools.RotateCube(Cube, 2, 262); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[251]);
                        Tools.RotateCube(Cube, 2, 251); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[252]);
                        Tools.RotateCube(Cube, 2, 252); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[253]);
                        Tools.RotateCube(Cube, 2, 253); break;
                 // cc1 = 20 has offset 15, so 239 + 15 = 254.
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[254]);
                        Tools.RotateCube(Cube, 2, 254); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[255]);
                        Tools.RotateCube(Cube, 2, 255); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[256]);
                        Tools.RotateCube(Cube, 2, 256); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[257]);
                        Tools.RotateCube(Cube, 2, 257); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[258]);
                        Tools.RotateCube(Cube, 2, 258); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[259]);
                        Tools.RotateCube(Cube, 2, 259); break;
            }
         // Ends the ecc1 = 19 section.
         break;
         
         // ecc1 = 32 holds 95 to 118, after case 30 (71 to 94) and before case 3 (119 to 142).
         case 32:
        // Base 95; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[104]);
                        Tools.RotateCube(Cube, 2, 104); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[105]);
                        Tools.RotateCube(Cube, 2, 105); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[106]);
                        Tools.RotateCube(Cube, 2, 106); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[95]);
                        Tools.RotateCube(Cube, 2, 95); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[96]);
                        Tools.RotateCube(Cube, 2, 96); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[97]);
                        Tools.RotateCube(Cube, 2, 97); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[98]);
                        Tools.RotateCube(Cube, 2, 98); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[99]);
                        Tools.RotateCube(Cube, 2, 99); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[100]);
                        Tools.RotateCube(Cube, 2, 100); break;
                 // cc1 = 35 has offset 6, so 95 + 6 = 101.
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[101]);
                        Tools.RotateCube(Cube, 2, 101); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[102]);
                        Tools.RotateCube(Cube, 2, 102); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[103]);
                        Tools.RotateCube(Cube, 2, 103); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[116]);
                        Tools.RotateCube(Cube, 2, 116); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[117]);
                        Tools.RotateCube(Cube, 2, 117); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[118]);
                        Tools.RotateCube(Cube, 2, 118); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[107]);
                        Tools.RotateCube(Cube, 2, 107); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[108]);
                        Tools.RotateCube(Cube, 2, 108); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[109]);
                        Tools.RotateCube(Cube, 2, 109); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[110]);
                        Tools.RotateCube(Cube, 2, 110); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[111]);
                        Tools.RotateCube(Cube, 2, 111); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[112]);
                        Tools.RotateCube(Cube, 2, 112); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[113]);
                        Tools.RotateCube(Cube, 2, 113); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[114]);
                        Tools.RotateCube(Cube, 2, 114); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[115]);
                        Tools.RotateCube(Cube, 2, 115); break;
            }
         // Ends the ecc1 = 32 section.
         break;
         
         // ecc1 = 3 holds 119 to 142. Its block follows case 32 even though 3 is the smaller code.
         case 3:
        // Base 119; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[128]);
                        Tools.RotateCube(Cube, 2, 128); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[129]);
                        Tools.RotateCube(Cube, 2, 129); break;
                 // cc1 = 53 has offset 11, so 119 + 11 = 130. 53 is the largest cc1 key in any
                 // block.
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[130]);
                        Tools.RotateCube(Cube, 2, 130); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[119]);
                        Tools.RotateCube(Cube, 2, 119); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[120]);
                        Tools.RotateCube(Cube, 2, 120); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[121]);
                        Tools.RotateCube(Cube, 2, 121); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[122]);
                        Tools.RotateCube(Cube, 2, 122); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[123]);
                        Tools.RotateCube(Cube, 2, 123); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[124]);
                        Tools.RotateCube(Cube, 2, 124); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[125]);
                        Tools.RotateCube(Cube, 2, 125); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[126]);
                        Tools.RotateCube(Cube, 2, 126); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[127]);
                        Tools.RotateCube(Cube, 2, 127); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[140]);
                        Tools.RotateCube(Cube, 2, 140); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[141]);
                        Tools.RotateCube(Cube, 2, 141); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[142]);
                        Tools.RotateCube(Cube, 2, 142); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[131]);
                        Tools.RotateCube(Cube, 2, 131); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[132]);
                        Tools.RotateCube(Cube, 2, 132); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[133]);
                        Tools.RotateCube(Cube, 2, 133); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[134]);
                        Tools.RotateCube(Cube, 2, 134); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[135]);
                        Tools.RotateCube(Cube, 2, 135); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[136]);
                        Tools.RotateCube(Cube, 2, 136); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[137]);
                        Tools.RotateCube(Cube, 2, 137); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[138]);
                        Tools.RotateCube(Cube, 2, 138); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[139]);
                        Tools.RotateCube(Cube, 2, 139); break;
            }
         // Ends the ecc1 = 3 section.
         break;

         // ecc1 = 28 holds 287 to 310, after case 39 (263 to 286) and before case 43 (311 to 334).
         case 28:
        // Base 287; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[296]);
                        Tools.RotateCube(Cube, 2, 296); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[297]);
                        Tools.RotateCube(Cube, 2, 297); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[298]);
                        Tools.RotateCube(Cube, 2, 298); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[287]);
                        Tools.RotateCube(Cube, 2, 287); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[288]);
                        Tools.RotateCube(Cube, 2, 288); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[289]);
                        Tools.RotateCube(Cube, 2, 289); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[290]);
                        Tools.RotateCube(Cube, 2, 290); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[291]);
                        Tools.RotateCube(Cube, 2, 291); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[292]);
                        Tools.RotateCube(Cube, 2, 292); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[293]);
                        Tools.RotateCube(Cube, 2, 293); break;	
                 // cc1 = 6 has offset 7, so 287 + 7 = 294.
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[294]);
                        Tools.RotateCube(Cube, 2, 294); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[295]);
                        Tools.RotateCube(Cube, 2, 295); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[308]);
                        Tools.RotateCube(Cube, 2, 308); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[309]);
                        Tools.RotateCube(Cube, 2, 309); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[310]);
                        Tools.RotateCube(Cube, 2, 310); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[299]);
                        Tools.RotateCube(Cube, 2, 299); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[300]);
                        Tools.RotateCube(Cube, 2, 300); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[301]);
                        Tools.RotateCube(Cube, 2, 301); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[302]);
                        Tools.RotateCube(Cube, 2, 302); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[303]);
                        Tools.RotateCube(Cube, 2, 303); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[304]);
                        Tools.RotateCube(Cube, 2, 304); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[305]);
                        Tools.RotateCube(Cube, 2, 305); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[306]);
                        Tools.RotateCube(Cube, 2, 306); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[307]);
                        Tools.RotateCube(Cube, 2, 307); break;
            }
         // Ends the ecc1 = 28 section.
         break;

         // ecc1 = 30 holds 71 to 94, right after case 23 (47 to 70).
         case 30:
        // Base 71; keys and offsets unchanged.
        switch (cc1)   { 
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[80]);
                        Tools.RotateCube(Cube, 2, 80); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[81]);
                        Tools.RotateCube(Cube, 2, 81); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[82]);
                        Tools.RotateCube(Cube, 2, 82); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[71]);
                        Tools.RotateCube(Cube, 2, 71); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[72]);
                        Tools.RotateCube(Cube, 2, 72); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[73]);
                        Tools.RotateCube(Cube, 2, 73); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[74]);
                        Tools.RotateCube(Cube, 2, 74); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[75]);
                        Tools.RotateCube(Cube, 2, 75); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[76]);
                        Tools.RotateCube(Cube, 2, 76); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[77]);
                        Tools.RotateCube(Cube, 2, 77); break;	
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[78]);
                        Tools.RotateCube(Cube, 2, 78); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[79]);
                        Tools.RotateCube(Cube, 2, 79); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[92]);
                        Tools.RotateCube(Cube, 2, 92); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[93]);
                        Tools.RotateCube(Cube, 2, 93); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[94]);
                        Tools.RotateCube(Cube, 2, 94); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[83]);
                        Tools.RotateCube(Cube, 2, 83); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[84]);
                        Tools.RotateCube(Cube, 2, 84); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[85]);
                        Tools.RotateCube(Cube, 2, 85); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[86]);
                        Tools.RotateCube(Cube, 2, 86); break;
                 // cc1 = 42 has offset 16, so 71 + 16 = 87.
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[87]);
                        Tools.RotateCube(Cube, 2, 87); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[88]);
                        Tools.RotateCube(Cube, 2, 88); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[89]);
                        Tools.RotateCube(Cube, 2, 89); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[90]);
                        Tools.RotateCube(Cube, 2, 90); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[91]);
                        Tools.RotateCube(Cube, 2, 91); break;
            }
         // Ends the ecc1 = 30 section.
         break;

         // ecc1 = 37 holds 215 to 238, right after case 10 (191 to 214).
         case 37:
        // Base 215; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[224]);
                        Tools.RotateCube(Cube, 2, 224); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[225]);
                        Tools.RotateCube(Cube, 2, 225); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[226]);
                        Tools.RotateCube(Cube, 2, 226); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[215]);
                        Tools.RotateCube(Cube, 2, 215); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[216]);
                        Tools.RotateCube(Cube, 2, 216); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[217]);
                        Tools.RotateCube(Cube, 2, 217); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[218]);
                        Tools.RotateCube(Cube, 2, 218); break;
                 // cc1 = 33 has offset 4, so 215 + 4 = 219.
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[219]);
                        Tools.RotateCube(Cube, 2, 219); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[220]);
                        Tools.RotateCube(Cube, 2, 220); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[221]);
                        Tools.RotateCube(Cube, 2, 221); break;
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[222]);
                        Tools.RotateCube(Cube, 2, 222); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[223]);
                        Tools.RotateCube(Cube, 2, 223); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[236]);
                        Tools.RotateCube(Cube, 2, 236); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[237]);
                        Tools.RotateCube(Cube, 2, 237); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[238]);
                        Tools.RotateCube(Cube, 2, 238); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[227]);
                        Tools.RotateCube(Cube, 2, 227); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[228]);
                        Tools.RotateCube(Cube, 2, 228); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[229]);
                        Tools.RotateCube(Cube, 2, 229); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[230]);
                        Tools.RotateCube(Cube, 2, 230); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[231]);
                        Tools.RotateCube(Cube, 2, 231); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[232]);
                        Tools.RotateCube(Cube, 2, 232); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[233]);
                        Tools.RotateCube(Cube, 2, 233); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[234]);
                        Tools.RotateCube(Cube, 2, 234); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[235]);
                        Tools.RotateCube(Cube, 2, 235); break;
            }
         // Ends the ecc1 = 37 section.
         break;

         // ecc1 = 39 holds 263 to 286, right after case 19.
         case 39:
        // Base 263; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[272]);
                        Tools.RotateCube(Cube, 2, 272); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[273]);
                        Tools.RotateCube(Cube, 2, 273); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[274]);
                        Tools.RotateCube(Cube, 2, 274); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[263]);
                        Tools.RotateCube(Cube, 2, 263); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[264]);
                        Tools.RotateCube(Cube, 2, 264); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[265]);
                        Tools.RotateCube(Cube, 2, 265); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[266]);
                        Tools.RotateCube(Cube, 2, 266); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[267]);
                        Tools.RotateCube(Cube, 2, 267); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[268]);
                        Tools.RotateCube(Cube, 2, 268); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[269]);
                        Tools.RotateCube(Cube, 2, 269); break;
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[270]);
                        Tools.RotateCube(Cube, 2, 270); break;
                 // cc1 = 47 has offset 8, so 263 + 8 = 271.
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[271]);
                        Tools.RotateCube(Cube, 2, 271); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[284]);
                        Tools.RotateCube(Cube, 2, 284); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[285]);
                        Tools.RotateCube(Cube, 2, 285); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[286]);
                        Tools.RotateCube(Cube, 2, 286); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[275]);
                        Tools.RotateCube(Cube, 2, 275); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[276]);
                        Tools.RotateCube(Cube, 2, 276); break;
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[277]);
                        Tools.RotateCube(Cube, 2, 277); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[278]);
                        Tools.RotateCube(Cube, 2, 278); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[279]);
                        Tools.RotateCube(Cube, 2, 279); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[280]);
                        Tools.RotateCube(Cube, 2, 280); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[281]);
                        Tools.RotateCube(Cube, 2, 281); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[282]);
                        Tools.RotateCube(Cube, 2, 282); break;
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[283]);
                        Tools.RotateCube(Cube, 2, 283); break;
            }
         // Ends the ecc1 = 39 section.
         break;

         // ecc1 = 43 holds 311 to 334, the block just below case 1 at 335.
         case 43:
        // Base 311; keys and offsets unchanged.
        switch (cc1)   {  
                 case 8:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[320]);
                        Tools.RotateCube(Cube, 2, 320); break;
                 case 15:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[321]);
                        Tools.RotateCube(Cube, 2, 321); break;
                 case 53:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[322]);
                        Tools.RotateCube(Cube, 2, 322); break;
                 case 17:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[311]);
                        Tools.RotateCube(Cube, 2, 311); break;
                 case 24:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[312]);
                        Tools.RotateCube(Cube, 2, 312); break;
                 case 51:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[313]);
                        Tools.RotateCube(Cube, 2, 313); break;
                 case 26:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[314]);
                        Tools.RotateCube(Cube, 2, 314); break;
                 case 33:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[315]);
                        Tools.RotateCube(Cube, 2, 315); break;
                 case 45:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[316]);
                        Tools.RotateCube(Cube, 2, 316); break;
                 case 35:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[317]);
                        Tools.RotateCube(Cube, 2, 317); break;
                 case 6:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[318]);
                        Tools.RotateCube(Cube, 2, 318); break;
                 case 47:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[319]);
                        Tools.RotateCube(Cube, 2, 319); break;
                 case 2:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[332]);
                        Tools.RotateCube(Cube, 2, 332); break;
                 case 38:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[333]);
                        Tools.RotateCube(Cube, 2, 333); break;
                 case 9:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[334]);
                        Tools.RotateCube(Cube, 2, 334); break;
                 case 11:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[323]);
                        Tools.RotateCube(Cube, 2, 323); break;
                 case 36:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[324]);
                        Tools.RotateCube(Cube, 2, 324); break;
                 // cc1 = 18 has offset 14, so 311 + 14 = 325.
                 case 18:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[325]);
                        Tools.RotateCube(Cube, 2, 325); break;
                 case 20:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[326]);
                        Tools.RotateCube(Cube, 2, 326); break;
                 case 42:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[327]);
                        Tools.RotateCube(Cube, 2, 327); break;
                 case 27:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[328]);
                        Tools.RotateCube(Cube, 2, 328); break;
                 case 29:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[329]);
                        Tools.RotateCube(Cube, 2, 329); break;
                 case 44:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[330]);
                        Tools.RotateCube(Cube, 2, 330); break;
                 // cc1 = 0 has offset 20, so 311 + 20 = 331.
                 case 0:
                        Cube.Solution += Tools.yPerm(Constants.F2L_Algs[331]);
                        Tools.RotateCube(Cube, 2, 331); break;
            }
         // C# requires this final break even in the last section. After it the method returns with
         // Cube.Solution extended by at most one space and one transformed algorithm.
         break;
    }
    }
    }
}
