/*
 * Converts between a flat array of sticker colors for a 3x3 cube (indices 1–54, color codes 1–6)
 * and a packed byte record of its corner and edge pieces. The encoding path reads each of 8
 * corners and 12 edges from fixed sticker indices. It records which piece sits there and which
 * sticker holds its reference color, then packs these as 4-bit and 1-bit fields into 16 bytes. The
 * decoding path unpacks the same fields, writes each piece's colors back through the Set helpers,
 * then shifts stickers along thirteen four-index cycles. Helper failures are OR-ed into one
 * status, and a nonzero status or a wrong input length yields an all-zero array.
 */
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Holds only constants and static methods, with no shared state; the corner and edge numbering
    /// produced by the converseAssemble* methods must match the color tuples in the Converse*Set
    /// methods, so a change on one side needs the same change on the other.
    /// </summary>
    public class BluetoothDecoder
    {

        /// <summary>
        /// Sticker color codes; 0 is not a color and is what every error path fills the decoded
        /// array with, while 255 from the identifiers marks an unrecognized piece.
        /// </summary>
        public const int YELLOW = 1;
        public const int BLUE = 2;
        public const int RED = 3;
        public const int GREEN = 4;
        public const int ORANGE = 5;
        public const int WHITE = 6;
        /// <summary>
        /// True when any of the three stickers equals color; repeated colors make no difference, so
        /// (1,1,1) contains YELLOW and nothing else.
        /// </summary>
        public static bool converseAssembleAngleContains(int faceX, int faceY, int faceZ, int color)
        {
            if (faceX == color) return true;
            if (faceY == color) return true;
            if (faceZ == color) return true;
            return false;
        }

        /// <summary>
        /// Numbers a corner 1–8 from its three colors in any order: yellow corners take 1–4 and
        /// white corners 5–8, split by whether blue and red are present. Yellow is tested first, so
        /// white is not looked at once yellow is found. Only the reference color, blue and red are
        /// tested, so the third color is inferred: (2,3,1) has yellow, blue and red and gives 1,
        /// while (1,4,3) has yellow and red but no blue and gives 2. Without yellow or white the
        /// result is 255.
        /// </summary>
        public static int converseAssembleAngle(int faceX, int faceY, int faceZ)
        {
            if (converseAssembleAngleContains(faceX, faceY, faceZ, YELLOW))
            {
                if (converseAssembleAngleContains(faceX, faceY, faceZ, BLUE))
                {
                    if (converseAssembleAngleContains(faceX, faceY, faceZ, RED))
                    {
                        return 1;
                    }
                    else
                    {
                        return 4;
                    }
                }
                else
                {
                    if (converseAssembleAngleContains(faceX, faceY, faceZ, RED))
                    {
                        return 2;
                    }
                    else
                    {
                        return 3;
                    }
                }

            }
            if (converseAssembleAngleContains(faceX, faceY, faceZ, WHITE))
            {
                if (converseAssembleAngleContains(faceX, faceY, faceZ, BLUE))
                {
                    if (converseAssembleAngleContains(faceX, faceY, faceZ, RED))
                    {
                        return 5;
                    }
                    else
                    {
                        return 8;
                    }
                }
                else
                {
                    if (converseAssembleAngleContains(faceX, faceY, faceZ, RED))
                    {
                        return 6;
                    }
                    else
                    {
                        return 7;
                    }
                }

            }
            return 255;
        }


        /// <summary>
        /// Reports which argument holds the corner's yellow sticker, or white if there is no
        /// yellow: 1 for faceX, 2 for faceY, 3 for faceZ, and 255 when neither color is present.
        /// For (2,3,1) yellow is in faceZ, so the result is 3; the decoder's Set helpers use this
        /// value to rotate the corner's colors back into place.
        /// </summary>
        public static int converseAssembleAngleFace(int faceX, int faceY, int faceZ)
        {
            if (converseAssembleAngleContains(faceX, faceY, faceZ, YELLOW))
            {
                if (YELLOW == faceX)
                {
                    return 1;
                }
                else if (YELLOW == faceY)
                {
                    return 2;
                }
                else if (YELLOW == faceZ)
                {
                    return 3;
                }
                return 255;



            }
            if (converseAssembleAngleContains(faceX, faceY, faceZ, WHITE))
            {
                if (WHITE == faceX)
                {
                    return 1;
                }
                else if (WHITE == faceY)
                {
                    return 2;
                }
                else if (WHITE == faceZ)
                {
                    return 3;
                }
                return 255;

            }
            return 255;
        }


        /// <summary>
        /// Two-sticker form of the corner test; swapping the arguments does not change the result.
        /// </summary>
        public static bool converseAssembleLineContains(int faceZ, int faceNotZ, int color)
        {
            if (faceNotZ == color) return true;
            if (faceZ == color) return true;
            return false;
        }


        /// <summary>
        /// Numbers an edge 1–12 from its two colors. Yellow edges take 1–4 and white edges 9–12,
        /// ordered by a blue, red, green or orange partner. The side edges are blue/red 5,
        /// green/red 6, green/orange 7 and blue/orange 8. For example (3,1) gives 2 and (4,5) gives
        /// 7. Pairs matching none of these, such as red with orange or yellow with white, give 255.
        /// </summary>
        public static int converseAssembleLine(int faceZ, int faceNotZ)
        {
            if (converseAssembleLineContains(faceZ, faceNotZ, YELLOW))
            {
                if (converseAssembleLineContains(faceZ, faceNotZ, BLUE))
                {
                    return 1;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, RED))
                {
                    return 2;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, GREEN))
                {
                    return 3;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, ORANGE))
                {
                    return 4;
                }

                // A yellow edge whose partner is not blue, red, green or orange, such as yellow
                // with white, ends here.
                return 255;
            }
            if (converseAssembleLineContains(faceZ, faceNotZ, WHITE))
            {
                if (converseAssembleLineContains(faceZ, faceNotZ, BLUE))
                {
                    return 9;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, RED))
                {
                    return 10;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, GREEN))
                {
                    return 11;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, ORANGE))
                {
                    return 12;
                }
                return 255;
            }
            // Edges with neither yellow nor white are named by their blue or green sticker, then
            // by red or orange.
            if (converseAssembleLineContains(faceZ, faceNotZ, BLUE))
            {
                if (converseAssembleLineContains(faceZ, faceNotZ, RED))
                {
                    return 5;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, ORANGE))
                {
                    return 8;
                }
                return 255;
            }
            if (converseAssembleLineContains(faceZ, faceNotZ, GREEN))
            {
                if (converseAssembleLineContains(faceZ, faceNotZ, RED))
                {
                    return 6;
                }
                if (converseAssembleLineContains(faceZ, faceNotZ, ORANGE))
                {
                    return 7;
                }
                return 255;
            }
            return 255;
        }


        /// <summary>
        /// Gives 1 when the edge's reference color sits in faceZ and 2 when it sits in faceNotZ,
        /// where the reference is the first of yellow, white, blue, green present. For (3,1) the
        /// reference is yellow in faceNotZ, so the result is 2; a red/orange pair has no reference
        /// and gives 255. This priority matches ConverseLineSet, where c1 is the reference color in
        /// every tuple.
        /// </summary>
        public static int converseAssembleLineFace(int faceZ, int faceNotZ)
        {
            if (converseAssembleLineContains(faceZ, faceNotZ, YELLOW))
            {
                if (YELLOW == faceZ)
                {
                    return 1;
                }
                return 2;
            }
            if (converseAssembleLineContains(faceZ, faceNotZ, WHITE))
            {
                if (WHITE == faceZ)
                {
                    return 1;
                }
                return 2;

            }
            if (converseAssembleLineContains(faceZ, faceNotZ, BLUE))
            {
                if (BLUE == faceZ)
                {
                    return 1;
                }
                return 2;

            }
            if (converseAssembleLineContains(faceZ, faceNotZ, GREEN))
            {
                if (GREEN == faceZ)
                {
                    return 1;
                }
                return 2;

            }
            return 255;
        }



        /// <summary>
        /// Reads a sticker array that must have at least 55 entries, since index 54 is read; index
        /// 0 and the six center indices are not read. Each corner is read as three indices in a
        /// fixed X, Y, Z order and each edge as a faceZ/faceNotZ pair. These are the indices the
        /// decoder's final cycles deliver stickers to: corner 0 is read from 25, 45, 28, which is
        /// where the decoder's slots 43, 54, 34 end up.
        /// </summary>
        public static byte[] converseToAssembleType(int[] cubePaper)
        {
            int temp1, temp2, temp3;
            int[] angle = new int[8];
            int[] angleFace = new int[8];
            int[] line = new int[12];
            int[] lineFace = new int[12];
            temp1 = cubePaper[25];
            temp2 = cubePaper[45];
            temp3 = cubePaper[28];
            angle[0] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[0] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[54];
            temp2 = cubePaper[43];
            temp3 = cubePaper[34];
            angle[1] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[1] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[52];
            temp2 = cubePaper[18];
            temp3 = cubePaper[36];
            angle[2] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[2] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[27];
            temp2 = cubePaper[16];
            temp3 = cubePaper[30];
            angle[3] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[3] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[19];
            temp2 = cubePaper[39];
            temp3 = cubePaper[7];
            angle[4] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[4] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[48];
            temp2 = cubePaper[37];
            temp3 = cubePaper[1];
            angle[5] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[5] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[46];
            temp2 = cubePaper[12];
            temp3 = cubePaper[3];
            angle[6] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[6] = converseAssembleAngleFace(temp1, temp2, temp3);
            temp1 = cubePaper[21];
            temp2 = cubePaper[10];
            temp3 = cubePaper[9];
            angle[7] = converseAssembleAngle(temp1, temp2, temp3);
            angleFace[7] = converseAssembleAngleFace(temp1, temp2, temp3);
            // Edges reuse temp3 for the sticker treated as faceZ and temp2 for faceNotZ; swapping
            // them would flip the lineFace of every edge.
            temp3 = cubePaper[29];
            temp2 = cubePaper[26];
            line[0] = converseAssembleLine(temp3, temp2);
            lineFace[0] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[31];
            temp2 = cubePaper[44];
            line[1] = converseAssembleLine(temp3, temp2);
            lineFace[1] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[35];
            temp2 = cubePaper[53];
            line[2] = converseAssembleLine(temp3, temp2);
            lineFace[2] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[33];
            temp2 = cubePaper[17];
            line[3] = converseAssembleLine(temp3, temp2);
            lineFace[3] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[22];
            temp2 = cubePaper[42];
            line[4] = converseAssembleLine(temp3, temp2);
            lineFace[4] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[51];
            temp2 = cubePaper[40];
            line[5] = converseAssembleLine(temp3, temp2);
            lineFace[5] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[49];
            temp2 = cubePaper[15];
            line[6] = converseAssembleLine(temp3, temp2);
            lineFace[6] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[24];
            temp2 = cubePaper[13];
            line[7] = converseAssembleLine(temp3, temp2);
            lineFace[7] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[8];
            temp2 = cubePaper[20];
            line[8] = converseAssembleLine(temp3, temp2);
            lineFace[8] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[4];
            temp2 = cubePaper[38];
            line[9] = converseAssembleLine(temp3, temp2);
            lineFace[9] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[2];
            temp2 = cubePaper[47];
            line[10] = converseAssembleLine(temp3, temp2);
            lineFace[10] = converseAssembleLineFace(temp3, temp2);
            temp3 = cubePaper[6];
            temp2 = cubePaper[11];
            line[11] = converseAssembleLine(temp3, temp2);
            lineFace[11] = converseAssembleLineFace(temp3, temp2);

            // Packs into 16 bytes: bytes 0–3 hold the eight corner numbers, bytes 4–7 the eight
            // corner face values, and bytes 8–13 the twelve edge numbers. Each byte carries two
            // 4-bit values, with the lower-index piece in the high nibble; for example angle[0]=1
            // and angle[1]=4 give byte 0 = 0x14.
            byte[] cubeInputData = new byte[16];
            int pieceIndex = 0, byteIndex;
            for (byteIndex = 0; byteIndex < 4; byteIndex++)
            {
                cubeInputData[byteIndex] = (byte)angle[pieceIndex];
                pieceIndex++;
                // A compound shift on a byte truncates back to 8 bits, so only the low nibble of
                // the first value survives; 255 becomes 0xF0 here.
                cubeInputData[byteIndex] <<= 4;
                cubeInputData[byteIndex] |= (byte)angle[pieceIndex];
                pieceIndex++;
            }

            // byteIndex is not reset, so this loop continues at byte 4 while pieceIndex restarts
            // at 0.
            pieceIndex = 0;
            for (; byteIndex < 8; byteIndex++)
            {
                cubeInputData[byteIndex] = (byte)angleFace[pieceIndex];
                pieceIndex++;
                cubeInputData[byteIndex] <<= 4;
                cubeInputData[byteIndex] |= (byte)angleFace[pieceIndex];
                pieceIndex++;
            }

            pieceIndex = 0;
            // Covers bytes 8 to 13, six bytes for twelve edges.
            for (; byteIndex < 14; byteIndex++)
            {
                cubeInputData[byteIndex] = (byte)line[pieceIndex];
                pieceIndex++;
                cubeInputData[byteIndex] <<= 4;
                cubeInputData[byteIndex] |= (byte)line[pieceIndex];
                pieceIndex++;
            }
            // Byte 14 collects one bit per edge 0–7 from lineFace >> 1, so 1 becomes bit 0 and 2
            // becomes bit 1. After eight left shifts, edge 0 ends in the top bit, matching the
            // decoder's 0x80 test.
            cubeInputData[byteIndex] = 0;
            pieceIndex = 0;
            for (; pieceIndex < 8; pieceIndex++)
            {
                cubeInputData[byteIndex] <<= 1;
                cubeInputData[byteIndex] |= (byte)(lineFace[pieceIndex] >> 1);
            }
            // Moves on to byte 15 for the remaining four edges.
            byteIndex++;
            cubeInputData[byteIndex] = 0;
            // pieceIndex continues from 8, so byte 15 takes edges 8-11 only.
            for (; pieceIndex < 12; pieceIndex++)
            {
                cubeInputData[byteIndex] <<= 1;
                cubeInputData[byteIndex] |= (byte)(lineFace[pieceIndex] >> 1);
            }
            // Only four bits were shifted in, so this moves edges 8–11 into bits 7–4 and leaves
            // the low nibble zero; lineFace values 2,1,1,2 give 0b1001 and then 0x90.
            cubeInputData[byteIndex] <<= 4;
            return cubeInputData;
        }


        /// <summary>
        /// Writes one corner's three colors, a cyclic rotation of (c1, c2, c3), into cube[p1],
        /// cube[p2], cube[p3]. angleFace decides where c1, the yellow or white sticker, lands: 1
        /// puts it at p2, 2 at p3, 3 at p1. Any other angleFace writes nothing and returns 1. For
        /// example Y,B,R with angleFace 1 gives p1=R, p2=Y, p3=B.
        /// </summary>
        public static int ConverseAngleSetSingleXfirst(int[] cube, int angleFace, int p1, int p2, int p3, int c1, int c2, int c3)
        {
            int ret = 0;
            if (angleFace == 1)
            {
                cube[p1] = c3;
                cube[p2] = c1;
                cube[p3] = c2;
            }
            else if (angleFace == 2)
            {
                cube[p1] = c2;
                cube[p2] = c3;
                cube[p3] = c1;
            }
            else if (angleFace == 3)
            {
                cube[p1] = c1;
                cube[p2] = c2;
                cube[p3] = c3;
            }
            else
            {
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Same rotations as the X-first writer except that angleFace 1 and 2 trade places: 1 puts
        /// c1 at p3 and 2 puts it at p2, while 3 still puts it at p1. Returns 1 on an unknown
        /// angleFace, and the decoder picks this variant per corner.
        /// </summary>
        public static int ConverseAngleSetSingleYfirst(int[] cube, int angleFace, int p1, int p2, int p3, int c1, int c2, int c3)
        {
            int ret = 0;
            if (angleFace == 2)
            {
                cube[p1] = c3;
                cube[p2] = c1;
                cube[p3] = c2;
            }
            else if (angleFace == 1)
            {
                cube[p1] = c2;
                cube[p2] = c3;
                cube[p3] = c1;
            }
            else if (angleFace == 3)
            {
                cube[p1] = c1;
                cube[p2] = c2;
                cube[p3] = c3;
            }
            else
            {
                ret = 1;
            }
            return ret;
        }






        /// <summary>
        /// Maps a corner number 1–8 to its colors, reference color first, and hands them to the
        /// X-first writer. The tuples must be the color sets that converseAssembleAngle numbers the
        /// same way, such as 2 for yellow, red, green. An unknown number returns 2 and writes
        /// nothing, while a bad angleFace comes back as 1 from the writer.
        /// </summary>
        public static int ConverseAngleSetXfirst(int[] cube, int angle, int angleFace, int f1, int f2, int f3)
        {
            int ret = 0;
            if (angle == 1)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, YELLOW, BLUE, RED);
            }
            else if (angle == 2)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, YELLOW, RED, GREEN);
            }
            else if (angle == 3)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, YELLOW, GREEN, ORANGE);
            }
            else if (angle == 4)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, YELLOW, ORANGE, BLUE);
            }
            else if (angle == 5)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, WHITE, RED, BLUE);
            }
            else if (angle == 6)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, WHITE, GREEN, RED);
            }
            else if (angle == 7)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, WHITE, ORANGE, GREEN);
            }
            else if (angle == 8)
            {
                ret |= ConverseAngleSetSingleXfirst(cube, angleFace, f1, f2, f3, WHITE, BLUE, ORANGE);
            }
            else
            {
                ret |= 2;
            }

            return ret;
        }

        /// <summary>
        /// Same table as ConverseAngleSetXfirst but dispatches to the Y-first writer; the two
        /// tables must be edited together.
        /// </summary>
        public static int ConverseAngleSetYfirst(int[] cube, int angle, int angleFace, int f1, int f2, int f3)
        {
            int ret = 0;
            if (angle == 1)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, YELLOW, BLUE, RED);
            }
            else if (angle == 2)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, YELLOW, RED, GREEN);
            }
            else if (angle == 3)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, YELLOW, GREEN, ORANGE);
            }
            else if (angle == 4)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, YELLOW, ORANGE, BLUE);
            }
            else if (angle == 5)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, WHITE, RED, BLUE);
            }
            else if (angle == 6)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, WHITE, GREEN, RED);
            }
            else if (angle == 7)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, WHITE, ORANGE, GREEN);
            }
            else if (angle == 8)
            {
                ret |= ConverseAngleSetSingleYfirst(cube, angleFace, f1, f2, f3, WHITE, BLUE, ORANGE);
            }
            else
            {
                ret |= 2;
            }

            return ret;
        }






        /// <summary>
        /// Writes an edge's two colors: lineFace 1 puts c1 at p1 and lineFace 2 puts it at p2,
        /// mirroring converseAssembleLineFace, where 1 means the reference color is in faceZ. Any
        /// other lineFace leaves the cube untouched and returns 3.
        /// </summary>
        public static int ConverseLineSetSingle(int[] cube, int lineFace, int p1, int p2, int c1, int c2)
        {
            int ret = 0;
            if (lineFace == 1)
            {
                cube[p1] = c1;
                cube[p2] = c2;
            }
            else if (lineFace == 2)
            {
                cube[p1] = c2;
                cube[p2] = c1;
            }
            else
            {
                ret = 3;
            }
            return ret;
        }


        /// <summary>
        /// Maps an edge number 1–12 to its color pair, reference color first, mirroring
        /// converseAssembleLine; for example 6 gives green then red. An unknown number returns 4
        /// without writing.
        /// </summary>
        public static int ConverseLineSet(int[] cube, int line, int lineFace, int p1, int p2)
        {
            int ret = 0;
            if (line == 1)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, YELLOW, BLUE);
            }
            else if (line == 2)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, YELLOW, RED);
            }
            else if (line == 3)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, YELLOW, GREEN);
            }
            else if (line == 4)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, YELLOW, ORANGE);
            }
            else if (line == 5)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, BLUE, RED);
            }
            else if (line == 6)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, GREEN, RED);
            }
            else if (line == 7)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, GREEN, ORANGE);
            }
            else if (line == 8)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, BLUE, ORANGE);
            }
            else if (line == 9)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, WHITE, BLUE);
            }
            else if (line == 10)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, WHITE, RED);
            }
            else if (line == 11)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, WHITE, GREEN);
            }
            else if (line == 12)
            {
                ret |= ConverseLineSetSingle(cube, lineFace, p1, p2, WHITE, ORANGE);
            }
            else
            {
                // Assigned rather than OR-ed, which gives the same result because ret is still 0
                // at this point.
                ret = 4;
            }

            return ret;
        }

        /// <summary>
        /// Shifts four stickers one step along a cycle: the value at a1 moves to a2, a2 to a3, a3
        /// to a4, and a4 wraps to a1. Saving a4 in temp first keeps it from being overwritten;
        /// values 1,2,3,4 at a1..a4 become 4,1,2,3.
        /// </summary>
        public static void ConverseChangeFaceAgain(int[] cube, int a1, int a2, int a3, int a4)
        {
            int temp = cube[a4];
            cube[a4] = cube[a3];
            cube[a3] = cube[a2];
            cube[a2] = cube[a1];
            cube[a1] = temp;
        }

        /// <summary>
        /// 根据魔方数据result(8*4*4=128bit)解析出魔方各个位置所放位置颜色
        /// （1：Yellow，2：Blue，3：Red，4：Green，5：Orange，6：White）
        /// </summary>
        public static int[] ConverseToPaperType(byte[] cubeOutputData)
        {
            // Fifty-five slots so indices 1–54 can be used directly; slot 0 is never written and
            // stays 0.
            int[] cube = new int[55];
            int ret = 0;
            int[] angle = new int[8];
            int[] angleFace = new int[8];
            int[] line = new int[12];
            int[] lineFace = new int[12];
            // Only an input of exactly 20 bytes is decoded, and of those just bytes 0–15 are read;
            // any other length returns all zeros.
            if (cubeOutputData.Length != 20)
            {
                for (int i = 0; i < 55; i++)
                    cube[i] = 0;
                return cube;
            }

            // Unpacks in the same order the encoder packs, with the high nibble holding the
            // lower-index piece, so byte 0x14 gives angle[0]=1 and angle[1]=4. Values outside 1–8
            // pass through here and are caught by the Set helpers.
            angle[0] = cubeOutputData[0] >> 4;
            angle[1] = cubeOutputData[0] & 0xf;
            angle[2] = cubeOutputData[1] >> 4;
            angle[3] = cubeOutputData[1] & 0xf;
            angle[4] = cubeOutputData[2] >> 4;
            angle[5] = cubeOutputData[2] & 0xf;
            angle[6] = cubeOutputData[3] >> 4;
            angle[7] = cubeOutputData[3] & 0xf;

            // Face values 1–3 are expected; 0 or 4–15 make the corner writer return 1.
            angleFace[0] = cubeOutputData[4] >> 4;
            angleFace[1] = cubeOutputData[4] & 0xf;
            angleFace[2] = cubeOutputData[5] >> 4;
            angleFace[3] = cubeOutputData[5] & 0xf;
            angleFace[4] = cubeOutputData[6] >> 4;
            angleFace[5] = cubeOutputData[6] & 0xf;
            angleFace[6] = cubeOutputData[7] >> 4;
            angleFace[7] = cubeOutputData[7] & 0xf;

            line[0] = cubeOutputData[8] >> 4;
            line[1] = cubeOutputData[8] & 0xf;
            line[2] = cubeOutputData[9] >> 4;
            line[3] = cubeOutputData[9] & 0xf;
            line[4] = cubeOutputData[10] >> 4;
            line[5] = cubeOutputData[10] & 0xf;
            line[6] = cubeOutputData[11] >> 4;
            line[7] = cubeOutputData[11] & 0xf;
            line[8] = cubeOutputData[12] >> 4;
            line[9] = cubeOutputData[12] & 0xf;
            line[10] = cubeOutputData[13] >> 4;
            line[11] = cubeOutputData[13] & 0xf;

            for (byte i = 0; i < 12; i++)
            {
                lineFace[i] = 0;
            }

            // Bits 0x80 down to 0x01 of byte 14 belong to edges 0 to 7. A set bit means the
            // reference color goes in the second slot (lineFace 2), and a clear bit means the
            // first (lineFace 1). Every lineFace therefore ends up as 1 or 2, so
            // ConverseLineSetSingle never returns 3 from this method.
            if ((cubeOutputData[14] & 0x80) != 0)
            {
                lineFace[0] = 2;
            }
            else
            {
                lineFace[0] = 1;
            }
            if ((cubeOutputData[14] & 0x40) != 0)
            {
                lineFace[1] = 2;
            }
            else
            {
                lineFace[1] = 1;
            }

            if ((cubeOutputData[14] & 0x20) != 0)
            {
                lineFace[2] = 2;
            }
            else
            {
                lineFace[2] = 1;
            }

            if ((cubeOutputData[14] & 0x10) != 0)
            {
                lineFace[3] = 2;
            }
            else
            {
                lineFace[3] = 1;
            }

            if ((cubeOutputData[14] & 0x08) != 0)
            {
                lineFace[4] = 2;
            }
            else
            {
                lineFace[4] = 1;
            }

            if ((cubeOutputData[14] & 0x04) != 0)
            {
                lineFace[5] = 2;
            }
            else
            {
                lineFace[5] = 1;
            }

            if ((cubeOutputData[14] & 0x02) != 0)
            {
                lineFace[6] = 2;
            }
            else
            {
                lineFace[6] = 1;
            }

            if ((cubeOutputData[14] & 0x01) != 0)
            {
                lineFace[7] = 2;
            }
            else
            {
                lineFace[7] = 1;
            }

            // Only the top four bits of byte 15 are used, for edges 8–11; its low nibble is
            // ignored.
            if ((cubeOutputData[15] & 0x80) != 0)
            {
                lineFace[8] = 2;
            }
            else
            {
                lineFace[8] = 1;
            }

            if ((cubeOutputData[15] & 0x40) != 0)
            {
                lineFace[9] = 2;
            }
            else
            {
                lineFace[9] = 1;
            }

            if ((cubeOutputData[15] & 0x20) != 0)
            {
                lineFace[10] = 2;
            }
            else
            {
                lineFace[10] = 1;
            }

            if ((cubeOutputData[15] & 0x10) != 0)
            {
                lineFace[11] = 2;
            }
            else
            {
                lineFace[11] = 1;
            }


            // Centers are fixed here rather than decoded from the bytes, and the cycles at the end
            // move the four side centers too, so the BLUE placed at 41 ends up at 23.
            cube[32] = BluetoothDecoder.YELLOW;
            cube[41] = BluetoothDecoder.BLUE;
            cube[50] = BluetoothDecoder.RED;
            cube[14] = BluetoothDecoder.GREEN;
            cube[23] = BluetoothDecoder.ORANGE;
            cube[5] = BluetoothDecoder.WHITE;


            // Each call writes one corner into three slots, and the X-first or Y-first choice
            // decides which slot gets the reference color. Corner 0 goes to 34, 43, 54, which the
            // cycles below move to 28, 25, 45, the encoder's Z, X and Y indices. With the
            // reference in Z (angleFace 3) it lands at p1 = 34, which becomes 28.
            ret |= ConverseAngleSetXfirst(cube, angle[0], angleFace[0], 34, 43, 54);


            // Y-first is needed here because of the slot order: slots 36, 52, 18 move to 34, 43,
            // 54, the encoder's Z, Y and X indices. A reference in faceX (angleFace 1) must
            // therefore go to p3.
            ret |= ConverseAngleSetYfirst(cube, angle[1], angleFace[1], 36, 52, 18);


            ret |= ConverseAngleSetXfirst(cube, angle[2], angleFace[2], 30, 16, 27);


            ret |= ConverseAngleSetYfirst(cube, angle[3], angleFace[3], 28, 25, 45);


            ret |= ConverseAngleSetYfirst(cube, angle[4], angleFace[4], 1, 48, 37);


            ret |= ConverseAngleSetXfirst(cube, angle[5], angleFace[5], 3, 12, 46);


            ret |= ConverseAngleSetYfirst(cube, angle[6], angleFace[6], 9, 21, 10);


            ret |= ConverseAngleSetXfirst(cube, angle[7], angleFace[7], 7, 39, 19);


            // Edge 0 at 31, 44 is moved by the cycles to 29, 26, the encoder's faceZ and faceNotZ
            // for that edge, so lineFace 1 puts the reference color in faceZ as the encoder
            // recorded it.
            ret |= ConverseLineSet(cube, line[0], lineFace[0], 31, 44);


            ret |= ConverseLineSet(cube, line[1], lineFace[1], 35, 53);


            ret |= ConverseLineSet(cube, line[2], lineFace[2], 33, 17);


            ret |= ConverseLineSet(cube, line[3], lineFace[3], 29, 26);

            ret |= ConverseLineSet(cube, line[4], lineFace[4], 40, 51);


            ret |= ConverseLineSet(cube, line[5], lineFace[5], 15, 49);


            ret |= ConverseLineSet(cube, line[6], lineFace[6], 13, 24);


            ret |= ConverseLineSet(cube, line[7], lineFace[7], 42, 22);


            ret |= ConverseLineSet(cube, line[8], lineFace[8], 4, 38);


            ret |= ConverseLineSet(cube, line[9], lineFace[9], 2, 47);


            ret |= ConverseLineSet(cube, line[10], lineFace[10], 6, 11);


            ret |= ConverseLineSet(cube, line[11], lineFace[11], 8, 20);

            // Together the thirteen cycles move every index 1–54 except 5 and 32 one step,
            // including the side centers. They must run after all pieces are written, because
            // anything written afterwards would stay at its unshifted position.
            ConverseChangeFaceAgain(cube, 1, 7, 9, 3);
            ConverseChangeFaceAgain(cube, 4, 8, 6, 2);
            ConverseChangeFaceAgain(cube, 37, 19, 10, 46);
            ConverseChangeFaceAgain(cube, 38, 20, 11, 47);
            ConverseChangeFaceAgain(cube, 39, 21, 12, 48);
            ConverseChangeFaceAgain(cube, 40, 22, 13, 49);
            ConverseChangeFaceAgain(cube, 41, 23, 14, 50);
            ConverseChangeFaceAgain(cube, 42, 24, 15, 51);
            ConverseChangeFaceAgain(cube, 43, 25, 16, 52);
            ConverseChangeFaceAgain(cube, 44, 26, 17, 53);
            ConverseChangeFaceAgain(cube, 45, 27, 18, 54);
            ConverseChangeFaceAgain(cube, 34, 28, 30, 36);
            ConverseChangeFaceAgain(cube, 31, 29, 33, 35);

            // Helper results are OR-ed, so any failure leaves ret nonzero and the whole array is
            // cleared. A full decode gives a color to every index 1–54, so an all-zero result
            // marks failure.
            if (ret != 0)
            {
                for (int i = 0; i < 55; i++)
                    cube[i] = 0;
            }
            return cube;
        }




    }



}
