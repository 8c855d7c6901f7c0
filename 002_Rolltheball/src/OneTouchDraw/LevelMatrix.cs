/*
 * Turns a level number into live level state in GamePlay. GetLevel picks the level's pair of
 * static tables, a vertex table and an edge-code list. For levels 71 and up it also sets
 * GamePlay.Ghost, GamePlay.TargetVertice or GamePlay.isTriggerConvention. It then calls CopyLevel,
 * which rebuilds ArrayPosition, ArrayVirtual and ListSingleDirectional from those tables. Each
 * edge is packed into one integer as kind * 10000 + first * 100 + second, so a single table entry
 * carries both vertex indices and a one-way marker. GetLevel must run before anything reads those
 * GamePlay fields, and every call replaces the arrays rather than editing them.
 */
using System;
using OneTouchDraw;

namespace OneTouchDraw
{
    /// <summary>
    /// Initializing level matrix variables
    /// </summary>
    public class LevelMatrix
    {
        /// <summary>
        /// A table with zero rows. Passed to CopyLevel, it would produce a zero-length
        /// ArrayPosition and a zero-by-zero ArrayVirtual, because both sizes come from
        /// GetLength(0).
        /// </summary>
        static readonly int[,] VertexLevel000 = new int[0, 0];

        /// <summary>
        /// An empty edge list. With it, CopyLevel's edge loop never runs, so ArrayVirtual stays all
        /// zero and ListSingleDirectional stays cleared.
        /// </summary>
        static readonly int[] EdgeLevel000 = new int[0];

        /// <summary>
        /// Get the vertices Matrix for the current level
        /// </summary>
        /// <param name="Level">Number of the level to load</param>
        public static void GetLevel(Int32 Level)
        {
            // Only the values 1 to 119 have a case. Any other number, including 0 and negatives,
            // matches nothing, so every GamePlay field keeps whatever the previous call left in
            // it.
            switch (Level)
            {
                // Levels 1 to 70 only copy tables. GamePlay.Ghost, TargetVertice and
                // isTriggerConvention are not touched here, so they keep values set by an earlier
                // call, for example Ghost from level 71 or later.
                case 1:
                    CopyLevel(LevelMatrix.VertexLevel001, LevelMatrix.EdgeLevel001);
                    break;

                case 2:
                    CopyLevel(LevelMatrix.VertexLevel002, LevelMatrix.EdgeLevel002);
                    break;

                case 3:
                    CopyLevel(LevelMatrix.VertexLevel003, LevelMatrix.EdgeLevel003);
                    break;

                case 4:
                    CopyLevel(LevelMatrix.VertexLevel004, LevelMatrix.EdgeLevel004);
                    break;

                case 5:
                    CopyLevel(LevelMatrix.VertexLevel005, LevelMatrix.EdgeLevel005);
                    break;

                case 6:
                    CopyLevel(LevelMatrix.VertexLevel006, LevelMatrix.EdgeLevel006);
                    break;

                case 7:
                    CopyLevel(LevelMatrix.VertexLevel007, LevelMatrix.EdgeLevel007);
                    break;

                case 8:
                    CopyLevel(LevelMatrix.VertexLevel008, LevelMatrix.EdgeLevel008);
                    break;

                case 9:
                    CopyLevel(LevelMatrix.VertexLevel009, LevelMatrix.EdgeLevel009);
                    break;

                case 10:
                    CopyLevel(LevelMatrix.VertexLevel010, LevelMatrix.EdgeLevel010);
                    break;


                case 11:
                    CopyLevel(LevelMatrix.VertexLevel011, LevelMatrix.EdgeLevel011);
                    break;

                case 12:
                    CopyLevel(LevelMatrix.VertexLevel012, LevelMatrix.EdgeLevel012);
                    break;

                case 13:
                    CopyLevel(LevelMatrix.VertexLevel013, LevelMatrix.EdgeLevel013);
                    break;

                case 14:
                    CopyLevel(LevelMatrix.VertexLevel014, LevelMatrix.EdgeLevel014);
                    break;

                case 15:
                    CopyLevel(LevelMatrix.VertexLevel015, LevelMatrix.EdgeLevel015);
                    break;

                case 16:
                    CopyLevel(LevelMatrix.VertexLevel016, LevelMatrix.EdgeLevel016);
                    break;

                case 17:
                    CopyLevel(LevelMatrix.VertexLevel017, LevelMatrix.EdgeLevel017);
                    break;

                case 18:
                    CopyLevel(LevelMatrix.VertexLevel018, LevelMatrix.EdgeLevel018);
                    break;

                case 19:
                    CopyLevel(LevelMatrix.VertexLevel019, LevelMatrix.EdgeLevel019);
                    break;

                case 20:
                    CopyLevel(LevelMatrix.VertexLevel020, LevelMatrix.EdgeLevel020);
                    break;
                case 21:
                    CopyLevel(LevelMatrix.VertexLevel021, LevelMatrix.EdgeLevel021);
                    break;

                case 22:
                    CopyLevel(LevelMatrix.VertexLevel022, LevelMatrix.EdgeLevel022);
                    break;

                case 23:
                    CopyLevel(LevelMatrix.VertexLevel023, LevelMatrix.EdgeLevel023);
                    break;

                case 24:
                    CopyLevel(LevelMatrix.VertexLevel024, LevelMatrix.EdgeLevel024);
                    break;

                case 25:
                    CopyLevel(LevelMatrix.VertexLevel025, LevelMatrix.EdgeLevel025);
                    break;

                case 26:
                    CopyLevel(LevelMatrix.VertexLevel026, LevelMatrix.EdgeLevel026);
                    break;

                case 27:
                    CopyLevel(LevelMatrix.VertexLevel027, LevelMatrix.EdgeLevel027);
                    break;

                case 28:
                    CopyLevel(LevelMatrix.VertexLevel028, LevelMatrix.EdgeLevel028);
                    break;

                case 29:
                    CopyLevel(LevelMatrix.VertexLevel029, LevelMatrix.EdgeLevel029);
                    break;

                case 30:
                    CopyLevel(LevelMatrix.VertexLevel030, LevelMatrix.EdgeLevel030);
                    break;

                case 31:
                    CopyLevel(LevelMatrix.VertexLevel031, LevelMatrix.EdgeLevel031);
                    break;

                case 32:
                    CopyLevel(LevelMatrix.VertexLevel032, LevelMatrix.EdgeLevel032);
                    break;

                case 33:
                    CopyLevel(LevelMatrix.VertexLevel033, LevelMatrix.EdgeLevel033);
                    break;

                case 34:
                    CopyLevel(LevelMatrix.VertexLevel034, LevelMatrix.EdgeLevel034);
                    break;

                case 35:
                    CopyLevel(LevelMatrix.VertexLevel035, LevelMatrix.EdgeLevel035);
                    break;

                case 36:
                    CopyLevel(LevelMatrix.VertexLevel036, LevelMatrix.EdgeLevel036);
                    break;

                case 37:
                    CopyLevel(LevelMatrix.VertexLevel037, LevelMatrix.EdgeLevel037);
                    break;

                case 38:
                    CopyLevel(LevelMatrix.VertexLevel038, LevelMatrix.EdgeLevel038);
                    break;

                case 39:
                    CopyLevel(LevelMatrix.VertexLevel039, LevelMatrix.EdgeLevel039);
                    break;

                case 40:
                    CopyLevel(LevelMatrix.VertexLevel040, LevelMatrix.EdgeLevel040);
                    break;

                case 41:
                    CopyLevel(LevelMatrix.VertexLevel041, LevelMatrix.EdgeLevel041);
                    break;

                case 42:
                    CopyLevel(LevelMatrix.VertexLevel042, LevelMatrix.EdgeLevel042);
                    break;

                case 43:
                    CopyLevel(LevelMatrix.VertexLevel043, LevelMatrix.EdgeLevel043);
                    break;

                case 44:
                    CopyLevel(LevelMatrix.VertexLevel044, LevelMatrix.EdgeLevel044);
                    break;

                case 45:
                    CopyLevel(LevelMatrix.VertexLevel045, LevelMatrix.EdgeLevel045);
                    break;

                case 46:
                    CopyLevel(LevelMatrix.VertexLevel046, LevelMatrix.EdgeLevel046);
                    break;

                case 47:
                    CopyLevel(LevelMatrix.VertexLevel047, LevelMatrix.EdgeLevel047);
                    break;

                case 48:
                    CopyLevel(LevelMatrix.VertexLevel048, LevelMatrix.EdgeLevel048);
                    break;

                case 49:
                    CopyLevel(LevelMatrix.VertexLevel049, LevelMatrix.EdgeLevel049);
                    break;

                case 50:
                    CopyLevel(LevelMatrix.VertexLevel050, LevelMatrix.EdgeLevel050);
                    break;

                case 51:
                    CopyLevel(LevelMatrix.VertexLevel051, LevelMatrix.EdgeLevel051);
                    break;

                case 52:
                    CopyLevel(LevelMatrix.VertexLevel052, LevelMatrix.EdgeLevel052);
                    break;

                case 53:
                    CopyLevel(LevelMatrix.VertexLevel053, LevelMatrix.EdgeLevel053);
                    break;

                case 54:
                    CopyLevel(LevelMatrix.VertexLevel054, LevelMatrix.EdgeLevel054);
                    break;

                case 55:
                    CopyLevel(LevelMatrix.VertexLevel055, LevelMatrix.EdgeLevel055);
                    break;

                case 56:
                    CopyLevel(LevelMatrix.VertexLevel056, LevelMatrix.EdgeLevel056);
                    break;

                case 57:
                    CopyLevel(LevelMatrix.VertexLevel057, LevelMatrix.EdgeLevel057);
                    break;

                case 58:
                    CopyLevel(LevelMatrix.VertexLevel058, LevelMatrix.EdgeLevel058);
                    break;

                case 59:
                    CopyLevel(LevelMatrix.VertexLevel059, LevelMatrix.EdgeLevel059);
                    break;

                case 60:
                    CopyLevel(LevelMatrix.VertexLevel060, LevelMatrix.EdgeLevel060);
                    break;

                case 61:
                    CopyLevel(LevelMatrix.VertexLevel061, LevelMatrix.EdgeLevel061);
                    break;

                case 62:
                    CopyLevel(LevelMatrix.VertexLevel062, LevelMatrix.EdgeLevel062);
                    break;

                case 63:
                    CopyLevel(LevelMatrix.VertexLevel063, LevelMatrix.EdgeLevel063);
                    break;

                case 64:
                    CopyLevel(LevelMatrix.VertexLevel064, LevelMatrix.EdgeLevel064);
                    break;

                case 65:
                    CopyLevel(LevelMatrix.VertexLevel065, LevelMatrix.EdgeLevel065);
                    break;

                case 66:
                    CopyLevel(LevelMatrix.VertexLevel066, LevelMatrix.EdgeLevel066);
                    break;

                case 67:
                    CopyLevel(LevelMatrix.VertexLevel067, LevelMatrix.EdgeLevel067);
                    break;

                case 68:
                    CopyLevel(LevelMatrix.VertexLevel068, LevelMatrix.EdgeLevel068);
                    break;

                case 69:
                    CopyLevel(LevelMatrix.VertexLevel069, LevelMatrix.EdgeLevel069);
                    break;

                case 70:
                    CopyLevel(LevelMatrix.VertexLevel070, LevelMatrix.EdgeLevel070);
                    break;

                // From level 71 on, Ghost is assigned before the copy. CopyLevel never reads or
                // writes Ghost, so the order of these two statements does not change the result.
                // In every case from 71 to 118 that sets Ghost, X is smaller than Y and both lie
                // below that level's vertex count; here (0, 3) against four vertices.
                case 71:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(0, 3);
                    CopyLevel(LevelMatrix.VertexLevel071, LevelMatrix.EdgeLevel071);
                    break;

                case 72:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 4);
                    CopyLevel(LevelMatrix.VertexLevel072, LevelMatrix.EdgeLevel072);
                    break;

                case 73:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 7);
                    CopyLevel(LevelMatrix.VertexLevel073, LevelMatrix.EdgeLevel073);
                    break;

                case 74:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 4);
                    CopyLevel(LevelMatrix.VertexLevel074, LevelMatrix.EdgeLevel074);
                    break;

                case 75:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 5);
                    CopyLevel(LevelMatrix.VertexLevel075, LevelMatrix.EdgeLevel075);
                    break;

                case 76:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 6);
                    CopyLevel(LevelMatrix.VertexLevel076, LevelMatrix.EdgeLevel076);
                    break;

                case 77:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 3);
                    CopyLevel(LevelMatrix.VertexLevel077, LevelMatrix.EdgeLevel077);
                    break;

                case 78:
                    // Ghost for level 78 is (3, 10), and VertexLevel078 has 18 rows.
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 10);
                    CopyLevel(LevelMatrix.VertexLevel078, LevelMatrix.EdgeLevel078);
                    break;

                case 79:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(4, 7);
                    CopyLevel(LevelMatrix.VertexLevel079, LevelMatrix.EdgeLevel079);
                    break;

                case 80:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 9);
                    CopyLevel(LevelMatrix.VertexLevel080, LevelMatrix.EdgeLevel080);
                    break;

                case 81:
                    // Level 81 has 18 vertices, so both components of (11, 17) are valid row
                    // indices of its tables.
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(11, 17);
                    CopyLevel(LevelMatrix.VertexLevel081, LevelMatrix.EdgeLevel081);
                    break;

                case 82:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(6, 15);
                    CopyLevel(LevelMatrix.VertexLevel082, LevelMatrix.EdgeLevel082);
                    break;

                case 83:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(6, 18);
                    CopyLevel(LevelMatrix.VertexLevel083, LevelMatrix.EdgeLevel083);
                    break;

                case 84:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 14);
                    CopyLevel(LevelMatrix.VertexLevel084, LevelMatrix.EdgeLevel084);
                    break;

                case 85:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(5, 6);
                    CopyLevel(LevelMatrix.VertexLevel085, LevelMatrix.EdgeLevel085);
                    break;

                case 86:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 8);
                    CopyLevel(LevelMatrix.VertexLevel086, LevelMatrix.EdgeLevel086);
                    break;

                case 87:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(7, 15);
                    CopyLevel(LevelMatrix.VertexLevel087, LevelMatrix.EdgeLevel087);
                    break;

                case 88:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(0, 10);
                    CopyLevel(LevelMatrix.VertexLevel088, LevelMatrix.EdgeLevel088);
                    break;

                case 89:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 8);
                    CopyLevel(LevelMatrix.VertexLevel089, LevelMatrix.EdgeLevel089);
                    break;

                case 90:
                    // (8, 20) is the largest Ghost pair in the switch; VertexLevel090 has 21 rows,
                    // indices 0 to 20.
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(8, 20);
                    CopyLevel(LevelMatrix.VertexLevel090, LevelMatrix.EdgeLevel090);
                    break;

                case 91:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 5);
                    CopyLevel(LevelMatrix.VertexLevel091, LevelMatrix.EdgeLevel091);
                    break;

                case 92:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(9, 10);
                    CopyLevel(LevelMatrix.VertexLevel092, LevelMatrix.EdgeLevel092);
                    break;

                case 93:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 4);
                    CopyLevel(LevelMatrix.VertexLevel093, LevelMatrix.EdgeLevel093);
                    break;

                case 94:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 8);
                    CopyLevel(LevelMatrix.VertexLevel094, LevelMatrix.EdgeLevel094);
                    break;

                case 95:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(5, 6);
                    CopyLevel(LevelMatrix.VertexLevel095, LevelMatrix.EdgeLevel095);
                    break;

                case 96:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 12);
                    CopyLevel(LevelMatrix.VertexLevel096, LevelMatrix.EdgeLevel096);
                    break;

                case 97:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(7, 10);
                    CopyLevel(LevelMatrix.VertexLevel097, LevelMatrix.EdgeLevel097);
                    break;

                case 98:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(3, 15);
                    CopyLevel(LevelMatrix.VertexLevel098, LevelMatrix.EdgeLevel098);
                    break;

                case 99:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(4, 9);
                    CopyLevel(LevelMatrix.VertexLevel099, LevelMatrix.EdgeLevel099);
                    break;


                case 100:
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(0, 12);
                    CopyLevel(LevelMatrix.VertexLevel100, LevelMatrix.EdgeLevel100);
                    break;

                // Levels 101 to 103 set only TargetVertice and leave Ghost at the value from the
                // last level that assigned it.
                case 101:
                    GamePlay.TargetVertice = 1;
                    CopyLevel(LevelMatrix.VertexLevel101, LevelMatrix.EdgeLevel101);
                    break;

                case 102:
                    GamePlay.TargetVertice = 1;
                    CopyLevel(LevelMatrix.VertexLevel102, LevelMatrix.EdgeLevel102);
                    break;

                case 103:
                    GamePlay.TargetVertice = 1;
                    CopyLevel(LevelMatrix.VertexLevel103, LevelMatrix.EdgeLevel103);
                    break;

                // From level 104, some cases set both TargetVertice and Ghost. The two assignments
                // are independent of each other and of CopyLevel.
                case 104:
                    GamePlay.TargetVertice = 1;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 11);
                    CopyLevel(LevelMatrix.VertexLevel104, LevelMatrix.EdgeLevel104);
                    break;

                case 105:
                    GamePlay.TargetVertice = 2;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 7);
                    CopyLevel(LevelMatrix.VertexLevel105, LevelMatrix.EdgeLevel105);
                    break;

                case 106:
                    GamePlay.TargetVertice = 2;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(4, 13);
                    CopyLevel(LevelMatrix.VertexLevel106, LevelMatrix.EdgeLevel106);
                    break;

                case 107:
                    GamePlay.TargetVertice = 1;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 9);
                    CopyLevel(LevelMatrix.VertexLevel107, LevelMatrix.EdgeLevel107);
                    break;

                case 108:
                    GamePlay.TargetVertice = 2;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 5);
                    CopyLevel(LevelMatrix.VertexLevel108, LevelMatrix.EdgeLevel108);
                    break;

                // Level 109 sets TargetVertice to 3 but not Ghost, so Ghost still holds whatever
                // the previously loaded level gave it.
                case 109:
                    GamePlay.TargetVertice = 3;
                    CopyLevel(LevelMatrix.VertexLevel109, LevelMatrix.EdgeLevel109);
                    break;

                // This is the only case that assigns isTriggerConvention. After level 110 is
                // loaded, it stays false for every later call, because no other case sets it back.
                // TargetVertice 0 is also written here and in case 115.
                case 110:
                    GamePlay.isTriggerConvention = false;
                    GamePlay.TargetVertice = 0;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 12);
                    CopyLevel(LevelMatrix.VertexLevel110, LevelMatrix.EdgeLevel110);
                    break;

                case 111:
                    GamePlay.TargetVertice = 6;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(2, 8);
                    CopyLevel(LevelMatrix.VertexLevel111, LevelMatrix.EdgeLevel111);
                    break;

                case 112:
                    GamePlay.TargetVertice = 4;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(4, 8);
                    CopyLevel(LevelMatrix.VertexLevel112, LevelMatrix.EdgeLevel112);
                    break;

                case 113:
                    GamePlay.TargetVertice = 3;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 7);
                    CopyLevel(LevelMatrix.VertexLevel113, LevelMatrix.EdgeLevel113);
                    break;

                case 114:
                    GamePlay.TargetVertice = 1;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(10, 12);
                    CopyLevel(LevelMatrix.VertexLevel114, LevelMatrix.EdgeLevel114);
                    break;

                case 115:
                    GamePlay.TargetVertice = 0;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(4, 11);
                    CopyLevel(LevelMatrix.VertexLevel115, LevelMatrix.EdgeLevel115);
                    break;

                case 116:
                    GamePlay.TargetVertice = 3;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(1, 4);
                    CopyLevel(LevelMatrix.VertexLevel116, LevelMatrix.EdgeLevel116);
                    break;

                case 117:
                    GamePlay.TargetVertice = 5;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(0, 16);
                    CopyLevel(LevelMatrix.VertexLevel117, LevelMatrix.EdgeLevel117);
                    break;

                case 118:
                    GamePlay.TargetVertice = 5;
                    GamePlay.Ghost = new Microsoft.Xna.Framework.Point(4, 10);
                    CopyLevel(LevelMatrix.VertexLevel118, LevelMatrix.EdgeLevel118);
                    break;

                // The last case. Level 119 sets TargetVertice to 1 and leaves Ghost unchanged.
                case 119:
                    GamePlay.TargetVertice = 1;
                    CopyLevel(LevelMatrix.VertexLevel119, LevelMatrix.EdgeLevel119);
                    break;
            }
        }

        /// <summary>
        /// Copy the level data into the game state
        /// </summary>
        /// <param name="VertexLevel">Positions of the vertices</param>
        /// <param name="EdgeLevel">Encoded edges of the level</param>
        private static void CopyLevel(int[,] VertexLevel, int[] EdgeLevel)
        {
            // -1 is only the starting value. It is read at the bottom of the loop only if the
            // first code matches none of the three kinds. In that case -1 % 100 is -1, and
            // indexing ArrayVirtual with -1 throws IndexOutOfRangeException.
            int temp = -1;
            // The one-way list is cleared because it is appended to below. Without this,
            // directions from earlier levels would pile up in it.
            GamePlay.ListSingleDirectional.Clear(); ;
            // A fresh n-by-2 array is made, where n is the vertex table's row count. Column 0
            // holds x and column 1 holds y. Any code that kept a reference to the old array still
            // sees the previous level.
            GamePlay.ArrayPosition = new int[VertexLevel.GetLength(0), 2];
            // A new n-by-n int array starts with every cell at zero. Edge counts therefore begin
            // clean for each level without an explicit reset. A code naming a vertex index of n or
            // above throws IndexOutOfRangeException.
            GamePlay.ArrayVirtual = new int[VertexLevel.GetLength(0), VertexLevel.GetLength(0)];

            // Copies each vertex's coordinates. A vertex's index in GamePlay arrays is its row
            // number in the level table.
            for (int i = 0; i < VertexLevel.GetLength(0); i++)
            {
                // x is copied unchanged.
                GamePlay.ArrayPosition[i, 0] = VertexLevel[i, 0];
                // y is shifted up 35 units. For example, level 2's first vertex (240, 200) is
                // stored as (240, 165), and level 30's (60, 170) becomes (60, 135).
                GamePlay.ArrayPosition[i, 1] = VertexLevel[i, 1] - 35;
            }
            // Each entry is decoded into temp = first * 100 + second. The one-way kinds are also
            // recorded in ListSingleDirectional, and then the cell [first, second] is counted.
            // Entries are read in array order, which matters only for the order of the one-way
            // list.
            for (int i = 0; i < EdgeLevel.Length; i++)
            {
                // The ten-thousands digit picks the kind: 0 is plain, 1 and 2 are one-way. For
                // 20407, 20407 / 10000 is 2. A code of 30000 or more matches no case, so temp
                // keeps the previous entry's value and that edge is counted again.
                switch (EdgeLevel[i] / 10000)
                {
                    // A plain code is its own temp. Small codes have first index 0: code 3 gives 3
                    // / 100 = 0 and 3 % 100 = 3, so it stands for the pair [0, 3].
                    case 0:
                        temp = EdgeLevel[i];                        
                        break;
                    // Kind 1 stores the pair reversed. 10408 gives temp 408, and the Point added
                    // is (8, 4): X = 408 % 100, Y = 408 / 100.
                    case 1:
                        temp = EdgeLevel[i] % 10000;
                        // The list receives one Point per one-way code. A code repeated in a
                        // level's table therefore adds the same Point twice, as 20607 does in
                        // level 58.
                        GamePlay.ListSingleDirectional.Add(new Microsoft.Xna.Framework.Point(temp % 100, temp / 100));
                        break;
                    // Kind 2 keeps the written order. 20407 gives temp 407, and the Point added is
                    // (4, 7).
                    case 2:
                        temp = EdgeLevel[i] % 10000;
                        // Both one-way kinds still count the cell [first, second] below, in the
                        // same orientation as a plain code. Only the Point in
                        // ListSingleDirectional tells the two directions apart.
                        GamePlay.ListSingleDirectional.Add(new Microsoft.Xna.Framework.Point(temp / 100, temp % 100));
                        break;
                }

                // Only cell [first, second] is changed, never [second, first]. The first hit moves
                // 0 to 1. A second hit jumps 1 to 3. Each further hit adds 1, so three hits give
                // 4. For example, level 21 lists 102 twice, and ArrayVirtual[1, 2] goes 0, 1, 3.
                // Because both indices come from two decimal digits, indices above 99 cannot be
                // written.
                if (GamePlay.ArrayVirtual[temp / 100, temp % 100] == 1)
                    GamePlay.ArrayVirtual[temp / 100, temp % 100] = 3;
                else
                    GamePlay.ArrayVirtual[temp / 100, temp % 100]++;

            }
        }
        #region Level Matrix

        /// <summary>
        /// Five vertices, so ArrayPosition is 5 by 2 and ArrayVirtual is 5 by 5.
        /// </summary>
        static readonly int[,] VertexLevel002 = new int[,] { { 240, 200 }, { 100, 400 }, { 400, 400 }, { 100, 600 }, { 400, 600 } };
        /// <summary>
        /// Seven plain codes with no repeats set seven cells to 1. 204 marks [2, 4], and 1 marks
        /// [0, 1].
        /// </summary>
        static readonly int[] EdgeLevel002 = new int[] { 203, 102, 1, 2, 204, 304, 103 };

        /// <summary>
        /// Vertex 0 sits at (240, 200) and is stored as (240, 165).
        /// </summary>
        static readonly int[,] VertexLevel003 = new int[,] { { 240, 200 }, { 80, 400 }, { 400, 400 }, { 120, 600 }, { 360, 600 } };
        /// <summary>
        /// Vertex 0 appears in four of the six codes. 1, 2, 3 and 4 decode to [0, 1], [0, 2], [0,
        /// 3] and [0, 4], because each is below 100.
        /// </summary>
        static readonly int[] EdgeLevel003 = new int[] { 1, 102, 2, 3, 304, 4 };

        /// <summary>
        /// The rows at y 350 and 550 are stored at 315 and 515.
        /// </summary>
        static readonly int[,] VertexLevel004 = new int[,] { { 240, 200 }, { 80, 350 }, { 400, 350 }, { 120, 550 }, { 360, 550 } };
        /// <summary>
        /// Five plain codes: [0, 3], [0, 4], [1, 4], [1, 2] and [2, 3].
        /// </summary>
        static readonly int[] EdgeLevel004 = new int[] { 3, 4, 104, 102, 203 };

        static readonly int[,] VertexLevel005 = new int[,] { { 240, 200 }, { 80, 350 }, { 400, 350 }, { 80, 550 }, { 400, 550 } };
        /// <summary>
        /// Eight plain codes cover every pair among vertices 1 to 4, plus [0, 1] and [0, 2].
        /// </summary>
        static readonly int[] EdgeLevel005 = new int[] { 1, 2, 102, 103, 304, 204, 104, 203 };

        /// <summary>
        /// The seventh row, (410, 400), comes after the rows at y 500. Indices follow row order,
        /// not screen position.
        /// </summary>
        static readonly int[,] VertexLevel006 = new int[,] { { 160, 200 }, { 410, 200 }, { 90, 300 }, { 340, 300 }, { 90, 500 }, { 340, 500 }, { 410, 400 } };
        /// <summary>
        /// 106 reaches that last row as [1, 6], and 506 reaches it as [5, 6]. There are eleven
        /// codes in all.
        /// </summary>
        static readonly int[] EdgeLevel006 = new int[] { 103, 203, 204, 405, 205, 2, 1, 106, 506, 305, 304 };

        static readonly int[,] VertexLevel007 = new int[,] { { 180, 200 }, { 330, 200 }, { 90, 400 }, { 240, 400 }, { 390, 400 }, { 180, 600 }, { 330, 600 } };
        /// <summary>
        /// Fourteen plain codes on seven vertices; 4 decodes to [0, 4].
        /// </summary>
        static readonly int[] EdgeLevel007 = new int[] { 205, 206, 506, 305, 306, 406, 304, 203, 2, 3, 103, 1, 4, 104 };

        static readonly int[,] VertexLevel008 = new int[,] { { 150, 220 }, { 330, 220 }, { 70, 400 }, { 230, 400 }, { 410, 400 }, { 150, 580 }, { 330, 580 } };
        /// <summary>
        /// Ten plain codes. 5 and 3 both start at vertex 0.
        /// </summary>
        static readonly int[] EdgeLevel008 = new int[] { 106, 406, 104, 1, 5, 305, 3, 2, 205, 506 };

        static readonly int[,] VertexLevel009 = new int[,] { { 240, 200 }, { 130, 350 }, { 350, 350 }, { 240, 500 }, { 50, 630 }, { 300, 630 }, { 430, 630 } };
        /// <summary>
        /// 405 decodes to [4, 5], pairing the two rows at y 630.
        /// </summary>
        static readonly int[] EdgeLevel009 = new int[] { 405, 104, 1, 2, 206, 506, 305, 103, 102, 203 };

        /// <summary>
        /// Ten vertices make a 10-by-10 ArrayVirtual.
        /// </summary>
        static readonly int[,] VertexLevel010 = new int[,] { { 80, 200 }, { 240, 200 }, { 400, 200 }, { 240, 300 }, { 160, 400 }, { 320, 400 }, { 240, 500 }, { 80, 600 }, { 240, 600 }, { 400, 600 } };
        /// <summary>
        /// 708 gives [7, 8] and 809 gives [8, 9]. 7 reaches vertex 7 from vertex 0.
        /// </summary>
        static readonly int[] EdgeLevel010 = new int[] { 708, 7, 1, 102, 209, 809, 608, 306, 305, 506, 406, 304, 103 };

        static readonly int[,] VertexLevel011 = new int[,] { { 240, 200 }, { 140, 300 }, { 340, 300 }, { 50, 400 }, { 140, 400 }, { 340, 400 }, { 430, 400 }, { 140, 500 }, { 340, 500 }, { 240, 600 } };
        /// <summary>
        /// Seventeen codes, each appearing once.
        /// </summary>
        static readonly int[] EdgeLevel011 = new int[] { 608, 809, 709, 708, 508, 405, 407, 307, 304, 104, 1, 2, 206, 506, 205, 102, 103 };

        static readonly int[,] VertexLevel012 = new int[,] { { 240, 200 }, { 140, 300 }, { 340, 300 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 140, 500 }, { 340, 500 }, { 240, 600 } };
        /// <summary>
        /// Fifteen plain codes on nine vertices; 507 decodes to [5, 7].
        /// </summary>
        static readonly int[] EdgeLevel012 = new int[] { 204, 406, 306, 103, 1, 2, 205, 507, 708, 608, 106, 104, 407, 207, 102 };

        static readonly int[,] VertexLevel013 = new int[,] { { 50, 200 }, { 430, 200 }, { 50, 400 }, { 145, 400 }, { 240, 400 }, { 335, 400 }, { 430, 400 }, { 145, 500 }, { 335, 500 }, { 145, 600 }, { 335, 600 } };
        /// <summary>
        /// 910 is the first four-digit code so far and decodes to [9, 10].
        /// </summary>
        static readonly int[] EdgeLevel013 = new int[] { 709, 910, 810, 508, 507, 307, 203, 2, 4, 104, 106, 506, 405, 304, 308 };

        static readonly int[,] VertexLevel014 = new int[,] { { 50, 200 }, { 150, 200 }, { 200, 200 }, { 300, 200 }, { 50, 300 }, { 300, 300 }, { 400, 400 }, { 50, 500 }, { 300, 500 }, { 50, 600 }, { 150, 600 }, { 200, 600 }, { 300, 600 } };
        /// <summary>
        /// 1112 decodes to [11, 12]. The 13 rows give indices 0 to 12.
        /// </summary>
        static readonly int[] EdgeLevel014 = new int[] { 408, 811, 1112, 812, 708, 710, 910, 709, 407, 104, 1, 4, 405, 205, 203, 305, 506, 608 };

        static readonly int[,] VertexLevel015 = new int[,] { { 150, 200 }, { 320, 200 }, { 50, 250 }, { 240, 250 }, { 430, 250 }, { 50, 400 }, { 200, 400 }, { 280, 400 }, { 430, 400 }, { 200, 500 }, { 240, 600 } };
        /// <summary>
        /// Twelve codes; 509 gives [5, 9] and 810 gives [8, 10].
        /// </summary>
        static readonly int[] EdgeLevel015 = new int[] { 103, 3, 2, 205, 509, 910, 810, 408, 104, 106, 607, 709 };

        static readonly int[,] VertexLevel016 = new int[,] { { 240, 200 }, { 50, 300 }, { 170, 300 }, { 310, 300 }, { 430, 300 }, { 120, 400 }, { 360, 400 }, { 240, 500 }, { 120, 600 }, { 360, 600 } };
        /// <summary>
        /// Sixteen codes; 609 gives [6, 9].
        /// </summary>
        static readonly int[] EdgeLevel016 = new int[] { 307, 708, 508, 305, 304, 406, 609, 709, 207, 2, 3, 203, 102, 105, 506, 206 };

        static readonly int[,] VertexLevel017 = new int[,] { { 180, 200 }, { 300, 200 }, { 50, 300 }, { 430, 300 }, { 180, 400 }, { 300, 400 }, { 180, 500 }, { 300, 500 }, { 50, 600 }, { 180, 600 }, { 300, 600 }, { 430, 600 } };
        /// <summary>
        /// 1011 decodes to [10, 11]. There are 21 codes, each appearing once.
        /// </summary>
        static readonly int[] EdgeLevel017 = new int[] { 1011, 711, 407, 405, 507, 710, 910, 809, 608, 506, 305, 103, 105, 5, 1, 104, 4, 2, 204, 406, 609 };

        static readonly int[,] VertexLevel018 = new int[,] { { 120, 200 }, { 360, 200 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 240, 500 }, { 120, 600 }, { 360, 600 } };
        /// <summary>
        /// Fourteen plain codes on eight vertices.
        /// </summary>
        static readonly int[] EdgeLevel018 = new int[] { 4, 304, 203, 2, 1, 102, 206, 306, 307, 607, 506, 507, 407, 104 };

        static readonly int[,] VertexLevel019 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 300 }, { 430, 300 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// Twenty codes. 610 joins vertex 6 to vertex 10.
        /// </summary>
        static readonly int[] EdgeLevel019 = new int[] { 508, 509, 709, 710, 910, 809, 608, 607, 407, 204, 102, 1, 3, 305, 506, 406, 104, 103, 306, 610 };

        static readonly int[,] VertexLevel020 = new int[,] { { 300, 200 }, { 160, 300 }, { 430, 300 }, { 50, 400 }, { 160, 400 }, { 300, 400 }, { 430, 400 }, { 50, 500 }, { 300, 500 }, { 160, 600 } };
        /// <summary>
        /// Fifteen codes. 809 pairs vertex 8 with vertex 9.
        /// </summary>
        static readonly int[] EdgeLevel020 = new int[] { 708, 507, 405, 204, 102, 1, 2, 206, 506, 508, 809, 709, 307, 304, 104 };

        /// <summary>
        /// The smallest table: three vertices and a 3-by-3 ArrayVirtual.
        /// </summary>
        static readonly int[,] VertexLevel021 = new int[,] { { 240, 300 }, { 100, 500 }, { 380, 500 } };
        /// <summary>
        /// 102 appears twice, so ArrayVirtual[1, 2] ends at 3, while [0, 1] and [0, 2] stay at 1.
        /// </summary>
        static readonly int[] EdgeLevel021 = new int[] { 102, 1, 2, 102 };

        static readonly int[,] VertexLevel022 = new int[,] { { 150, 300 }, { 330, 300 }, { 100, 500 }, { 380, 500 } };
        /// <summary>
        /// 1 appears twice in a row, so [0, 1] goes 0, 1, 3.
        /// </summary>
        static readonly int[] EdgeLevel022 = new int[] { 102, 103, 203, 2, 1, 1, 3 };

        static readonly int[,] VertexLevel023 = new int[,] { { 150, 300 }, { 330, 300 }, { 240, 400 }, { 100, 500 }, { 380, 500 } };
        /// <summary>
        /// Both 3 and 104 repeat, so [0, 3] and [1, 4] end at 3.
        /// </summary>
        static readonly int[] EdgeLevel023 = new int[] { 304, 104, 102, 2, 3, 3, 1, 104 };

        static readonly int[,] VertexLevel024 = new int[,] { { 240, 200 }, { 50, 300 }, { 430, 300 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 500 }, { 430, 500 }, { 240, 600 } };
        /// <summary>
        /// 408 opens the list twice and 4 appears twice, so [4, 8] and [0, 4] both reach 3.
        /// </summary>
        static readonly int[] EdgeLevel024 = new int[] { 408, 408, 608, 406, 407, 507, 405, 304, 103, 104, 4, 2, 204, 4 };

        static readonly int[,] VertexLevel025 = new int[,] { { 310, 200 }, { 430, 200 }, { 170, 300 }, { 310, 300 }, { 50, 400 }, { 170, 400 }, { 310, 400 }, { 430, 400 }, { 170, 500 }, { 310, 500 }, { 50, 600 }, { 170, 600 } };
        /// <summary>
        /// 203 and 809 each appear twice. 1011 pairs the last two rows.
        /// </summary>
        static readonly int[] EdgeLevel025 = new int[] { 306, 3, 1, 107, 607, 609, 209, 203, 203, 205, 508, 809, 809, 811, 1011, 410, 405 };

        static readonly int[,] VertexLevel026 = new int[,] { { 300, 200 }, { 180, 300 }, { 420, 300 }, { 60, 400 }, { 300, 400 }, { 180, 500 }, { 420, 500 }, { 300, 600 } };
        /// <summary>
        /// 304 appears twice back to back, so [3, 4] becomes 3.
        /// </summary>
        static readonly int[] EdgeLevel026 = new int[] { 102, 1, 2, 204, 405, 507, 607, 506, 305, 304, 304, 103, 104, 406 };

        /// <summary>
        /// Fifteen vertices; three rows sit on y 340 and y 480, stored at 305 and 445.
        /// </summary>
        static readonly int[,] VertexLevel061 = new int[,] { { 170, 200 }, { 310, 200 }, { 240, 270 }, { 30, 340 }, { 170, 340 }, { 310, 340 }, { 450, 340 }, { 100, 410 }, { 240, 410 }, { 380, 410 }, { 30, 480 }, { 170, 480 }, { 310, 480 }, { 450, 480 }, { 240, 620 } };
        /// <summary>
        /// This is the first table with one-way codes. 20407 adds Point(4, 7) and marks [4, 7]; the
        /// later plain 407 raises that cell to 3. Likewise, 10508 adds Point(8, 5), and 20509
        /// followed by 509 takes [5, 9] to 3.
        /// </summary>
        static readonly int[] EdgeLevel061 = new int[] { 20407, 711, 811, 10408, 407, 711, 811, 812, 912, 609, 106, 102, 205, 20509, 912, 812, 10508, 509, 913, 1314, 1014, 710, 307, 3, 2, 204, 204, 205 };

        static readonly int[,] VertexLevel062 = new int[,] { { 170, 200 }, { 310, 200 }, { 240, 270 }, { 30, 340 }, { 170, 340 }, { 310, 340 }, { 450, 340 }, { 240, 410 }, { 30, 550 }, { 170, 550 }, { 310, 550 }, { 450, 550 }, { 170, 620 }, { 310, 620 } };
        /// <summary>
        /// 10709 adds Point(9, 7) and counts [7, 9]. 20409 adds Point(4, 9). The plain 204 and 205
        /// each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel062 = new int[] { 10709, 407, 20409, 910, 10710, 507, 20510, 1011, 611, 106, 102, 204, 204, 205, 205, 2, 3, 308, 809, 912, 1213, 1013 };

        static readonly int[,] VertexLevel063 = new int[,] { { 170, 200 }, { 30, 340 }, { 170, 340 }, { 310, 340 }, { 450, 340 }, { 240, 410 }, { 170, 480 }, { 170, 620 }, { 450, 620 } };
        /// <summary>
        /// 10002 decodes to temp 2, adds Point(2, 0) and counts [0, 2]. 20206 and a plain 206 both
        /// count [2, 6].
        /// </summary>
        static readonly int[] EdgeLevel063 = new int[] { 20206, 506, 205, 206, 607, 20708, 10508, 506, 106, 102, 10002, 1, 102, 2, 3, 305, 305, 203, 203, 304, 20408 };

        static readonly int[,] VertexLevel064 = new int[,] { { 180, 200 }, { 420, 200 }, { 60, 325 }, { 300, 325 }, { 180, 450 }, { 420, 450 }, { 60, 575 }, { 300, 575 } };
        /// <summary>
        /// 20001 adds Point(0, 1), and the plain 1 later raises [0, 1] to 3. 10002 adds Point(2,
        /// 0). 103 and 3 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel064 = new int[] { 20001, 103, 10203, 10002, 1, 103, 3, 3, 203, 204, 20405, 20507, 10607, 406, 407, 607, 406, 405, 305, 304, 407 };

        static readonly int[,] VertexLevel065 = new int[,] { { 170, 200 }, { 310, 200 }, { 240, 270 }, { 30, 340 }, { 450, 340 }, { 100, 410 }, { 380, 410 }, { 30, 480 }, { 450, 480 }, { 240, 550 }, { 170, 620 }, { 310, 620 } };
        /// <summary>
        /// Four one-way codes come first, and the same pairs then appear as plain codes: 609, 509,
        /// 205 and 206. Each of those four cells ends at 3.
        /// </summary>
        static readonly int[] EdgeLevel065 = new int[] { 20609, 10509, 10205, 20206, 609, 509, 205, 206, 10506, 507, 710, 910, 911, 811, 608, 406, 104, 102, 2, 3, 305 };

        static readonly int[,] VertexLevel066 = new int[,] { { 100, 200 }, { 380, 200 }, { 30, 340 }, { 100, 340 }, { 170, 340 }, { 310, 340 }, { 380, 340 }, { 450, 340 }, { 30, 480 }, { 170, 480 }, { 310, 480 }, { 450, 480 }, { 240, 550 }, { 170, 620 }, { 310, 620 } };
        /// <summary>
        /// 10001 adds Point(1, 0). 20405 adds Point(4, 5), and the closing plain 405 brings [4, 5]
        /// to 3. 10510 adds Point(10, 5).
        /// </summary>
        static readonly int[] EdgeLevel066 = new int[] { 20405, 506, 106, 10001, 3, 203, 208, 813, 1213, 912, 910, 1012, 1214, 1114, 1011, 10510, 506, 607, 711, 711, 607, 106, 1, 3, 304, 304, 203, 208, 809, 10409, 405 };

        static readonly int[,] VertexLevel067 = new int[,] { { 30, 200 }, { 170, 200 }, { 310, 200 }, { 450, 200 }, { 30, 340 }, { 450, 340 }, { 240, 410 }, { 30, 480 }, { 450, 480 }, { 30, 620 }, { 170, 620 }, { 310, 620 }, { 450, 620 } };
        /// <summary>
        /// Thirty-two codes. 10106 adds Point(6, 1), 20104 adds Point(1, 4), and 20710 adds
        /// Point(7, 10).
        /// </summary>
        static readonly int[] EdgeLevel067 = new int[] { 10205, 206, 20611, 10811, 508, 305, 203, 206, 20608, 508, 506, 10106, 20104, 4, 1, 102, 102, 104, 407, 709, 910, 1011, 811, 812, 1112, 1011, 610, 10406, 407, 20710, 610, 607 };

        static readonly int[,] VertexLevel068 = new int[,] { { 240, 200 }, { 440, 200 }, { 340, 300 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 140, 500 }, { 40, 600 }, { 240, 600 } };
        /// <summary>
        /// 20003 adds Point(0, 3). 10102 adds Point(2, 1), and 20105 adds Point(1, 5).
        /// </summary>
        static readonly int[] EdgeLevel068 = new int[] { 20607, 10307, 306, 607, 708, 10508, 205, 10102, 20105, 405, 204, 102, 1, 2, 204, 4, 20003, 304, 408, 608, 406, 406 };

        static readonly int[,] VertexLevel069 = new int[,] { { 60, 200 }, { 180, 200 }, { 300, 200 }, { 60, 325 }, { 180, 325 }, { 300, 325 }, { 420, 325 }, { 60, 450 }, { 180, 450 }, { 300, 450 }, { 420, 450 }, { 180, 575 }, { 300, 575 }, { 420, 575 } };
        /// <summary>
        /// 10304 adds Point(4, 3), and 20809 adds Point(8, 9). 405 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel069 = new int[] { 104, 20408, 811, 1112, 10912, 910, 1013, 1213, 912, 509, 405, 10304, 3, 1, 102, 205, 405, 304, 307, 708, 20809, 509, 506, 610 };

        static readonly int[,] VertexLevel070 = new int[,] { { 30, 200 }, { 240, 200 }, { 100, 270 }, { 240, 270 }, { 310, 270 }, { 30, 360 }, { 100, 360 }, { 170, 360 }, { 240, 360 }, { 310, 360 }, { 450, 360 }, { 100, 450 }, { 170, 450 }, { 310, 450 }, { 170, 550 }, { 450, 550 } };
        /// <summary>
        /// Five-digit codes with a four-digit pair: 21214 is kind 2 with temp 1214, giving
        /// Point(12, 14). 10712 gives Point(12, 7).
        /// </summary>
        static readonly int[] EdgeLevel070 = new int[] { 809, 20912, 21214, 1415, 1015, 910, 912, 10712, 607, 10306, 304, 409, 913, 1213, 1112, 611, 306, 10103, 1, 5, 506, 206, 203, 20308, 708 };

        /// <summary>
        /// Four corner vertices. Ghost from case 71 is (0, 3).
        /// </summary>
        static readonly int[,] VertexLevel071 = new int[,] { { 60, 200 }, { 420, 200 }, { 60, 575 }, { 420, 575 } };
        /// <summary>
        /// Four plain codes: [2, 3], [0, 2], [1, 3] and [0, 1].
        /// </summary>
        static readonly int[] EdgeLevel071 = new int[] { 203, 2, 103, 1 };

        static readonly int[,] VertexLevel072 = new int[,] { { 50, 200 }, { 430, 200 }, { 50, 325 }, { 430, 325 }, { 50, 450 }, { 430, 450 }, { 50, 575 }, { 430, 575 } };
        /// <summary>
        /// Eight plain codes on eight vertices; 607 gives [6, 7].
        /// </summary>
        static readonly int[] EdgeLevel072 = new int[] { 406, 607, 507, 405, 203, 2, 1, 103 };

        static readonly int[,] VertexLevel073 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// Ten plain codes; 1 pairs vertex 0 with vertex 1.
        /// </summary>
        static readonly int[] EdgeLevel073 = new int[] { 708, 102, 205, 405, 304, 306, 607, 104, 407, 1 };

        static readonly int[,] VertexLevel074 = new int[,] { { 50, 200 }, { 430, 200 }, { 50, 325 }, { 430, 325 }, { 50, 450 }, { 430, 450 }, { 50, 575 }, { 430, 575 } };
        /// <summary>
        /// 10607 adds Point(7, 6), and 10001 adds Point(1, 0).
        /// </summary>
        static readonly int[] EdgeLevel074 = new int[] { 405, 305, 507, 10607, 406, 103, 10001, 2, 204, 203 };

        static readonly int[,] VertexLevel075 = new int[,] { { 170, 200 }, { 310, 200 }, { 240, 270 }, { 30, 340 }, { 310, 340 }, { 450, 340 }, { 100, 410 }, { 30, 480 }, { 170, 480 }, { 170, 620 }, { 450, 620 } };
        /// <summary>
        /// 510 and 910 each appear twice, so [5, 10] and [9, 10] end at 3.
        /// </summary>
        static readonly int[] EdgeLevel075 = new int[] { 510, 910, 509, 306, 608, 408, 204, 2, 3, 510, 910, 709, 607, 206, 102, 105 };

        static readonly int[,] VertexLevel076 = new int[,] { { 30, 200 }, { 450, 200 }, { 30, 340 }, { 240, 340 }, { 450, 340 }, { 30, 410 }, { 240, 410 }, { 450, 410 }, { 30, 480 }, { 170, 480 }, { 30, 620 }, { 170, 620 }, { 240, 620 }, { 450, 620 } };
        /// <summary>
        /// 20607 adds Point(6, 7), and 10104 adds Point(4, 1).
        /// </summary>
        static readonly int[] EdgeLevel076 = new int[] { 20607, 713, 1213, 1112, 1011, 810, 811, 911, 809, 508, 506, 2, 4, 10104, 102, 306, 203, 612 };

        static readonly int[,] VertexLevel077 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// 20003 adds Point(0, 3), and 10305 adds Point(5, 3).
        /// </summary>
        static readonly int[] EdgeLevel077 = new int[] { 103, 1, 20003, 204, 407, 607, 506, 10305, 102, 104, 406, 306 };

        /// <summary>
        /// Eighteen vertices. The highest index is 17, well under the two-digit limit.
        /// </summary>
        static readonly int[,] VertexLevel078 = new int[,] { { 30, 200 }, { 380, 200 }, { 30, 260 }, { 100, 260 }, { 380, 260 }, { 170, 320 }, { 450, 320 }, { 100, 380 }, { 170, 380 }, { 170, 440 }, { 380, 440 }, { 450, 440 }, { 30, 500 }, { 310, 500 }, { 310, 550 }, { 380, 550 }, { 30, 600 }, { 310, 600 } };
        /// <summary>
        /// 20307 adds Point(3, 7). 1417 and 1617 reach vertex 17.
        /// </summary>
        static readonly int[] EdgeLevel078 = new int[] { 1417, 1617, 1216, 1213, 1314, 1415, 1015, 304, 104, 1, 2, 203, 1011, 611, 506, 508, 809, 910, 20307, 708 };

        static readonly int[,] VertexLevel079 = new int[,] { { 30, 200 }, { 240, 200 }, { 380, 200 }, { 450, 270 }, { 30, 340 }, { 240, 340 }, { 240, 480 }, { 450, 480 }, { 30, 550 }, { 100, 620 }, { 240, 620 }, { 450, 620 } };
        /// <summary>
        /// Four one-way codes: Point(9, 6), Point(2, 5), Point(3, 6) and Point(8, 5). 1011, 711, 1
        /// and 4 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel079 = new int[] { 711, 1011, 910, 10609, 610, 1011, 711, 4, 1, 102, 20205, 105, 1, 4, 307, 20306, 607, 408, 10508, 405 };

        static readonly int[,] VertexLevel080 = new int[,] { { 40, 200 }, { 140, 200 }, { 340, 200 }, { 440, 200 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 40, 600 }, { 140, 600 }, { 340, 600 }, { 440, 600 } };
        /// <summary>
        /// 10205, 10105 and 10306 add Point(5, 2), Point(5, 1) and Point(6, 3).
        /// </summary>
        static readonly int[] EdgeLevel080 = new int[] { 508, 10205, 206, 506, 10105, 509, 105, 509, 205, 206, 10306, 203, 102, 609, 610, 910, 1, 4, 407, 708, 408, 104, 809, 508, 405, 104 };

        static readonly int[,] VertexLevel081 = new int[,] { { 100, 200 }, { 170, 200 }, { 310, 200 }, { 380, 200 }, { 30, 270 }, { 100, 270 }, { 170, 270 }, { 240, 270 }, { 310, 270 }, { 380, 270 }, { 450, 270 }, { 240, 340 }, { 30, 480 }, { 100, 480 }, { 380, 480 }, { 450, 480 }, { 240, 550 }, { 240, 620 } };
        /// <summary>
        /// The last eight codes repeat the first eight, from 811 to 611. Those eight cells end at
        /// 3.
        /// </summary>
        static readonly int[] EdgeLevel081 = new int[] { 811, 809, 914, 1416, 1316, 513, 506, 611, 1517, 1015, 310, 203, 207, 107, 1, 4, 412, 1217, 811, 809, 914, 1416, 1316, 513, 506, 611 };

        static readonly int[,] VertexLevel082 = new int[,] { { 240, 200 }, { 240, 260 }, { 40, 320 }, { 140, 320 }, { 340, 320 }, { 440, 320 }, { 40, 380 }, { 140, 380 }, { 340, 380 }, { 440, 380 }, { 240, 440 }, { 340, 440 }, { 240, 500 }, { 340, 500 }, { 240, 560 }, { 340, 560 }, { 240, 620 }, { 340, 620 } };
        /// <summary>
        /// 21415 adds Point(14, 15), and the closing plain 1415 raises [14, 15] to 3. 1517, 1617
        /// and 1416 also repeat.
        /// </summary>
        static readonly int[] EdgeLevel082 = new int[] { 1517, 1617, 1416, 21415, 607, 307, 103, 104, 408, 810, 1012, 1213, 1113, 10911, 509, 5, 2, 206, 1517, 1617, 1416, 1415 };

        static readonly int[,] VertexLevel083 = new int[,] { { 310, 185 }, { 380, 185 }, { 240, 240 }, { 380, 240 }, { 100, 295 }, { 170, 295 }, { 240, 295 }, { 310, 295 }, { 380, 295 }, { 30, 350 }, { 240, 350 }, { 450, 350 }, { 380, 405 }, { 380, 460 }, { 30, 515 }, { 450, 515 }, { 100, 570 }, { 380, 570 }, { 240, 625 } };
        /// <summary>
        /// 11718 is kind 1 with temp 1718, giving Point(18, 17). 10914 gives Point(14, 9). 607,
        /// 307, 103, 1, 2 and 206 appear twice.
        /// </summary>
        static readonly int[] EdgeLevel083 = new int[] { 607, 10307, 103, 1, 2, 206, 1618, 1416, 10914, 409, 405, 510, 710, 607, 11718, 1517, 1315, 1213, 1112, 811, 708, 307, 103, 1, 2, 206 };

        static readonly int[,] VertexLevel084 = new int[,] { { 60, 200 }, { 180, 200 }, { 300, 200 }, { 420, 200 }, { 60, 325 }, { 180, 325 }, { 300, 325 }, { 420, 325 }, { 60, 450 }, { 180, 450 }, { 300, 450 }, { 420, 450 }, { 60, 575 }, { 180, 575 }, { 300, 575 }, { 420, 575 } };
        /// <summary>
        /// 10408 adds Point(8, 4), and the plain 408 brings [4, 8] to 3.
        /// </summary>
        static readonly int[] EdgeLevel084 = new int[] { 1213, 812, 10408, 4, 1, 1314, 913, 809, 408, 405, 105, 1014, 1011, 711, 607, 206, 203, 307, 711, 1115, 1415, 102 };

        static readonly int[,] VertexLevel085 = new int[,] { { 40, 200 }, { 240, 200 }, { 440, 200 }, { 40, 325 }, { 140, 325 }, { 340, 325 }, { 140, 450 }, { 340, 450 }, { 440, 450 }, { 40, 575 }, { 240, 575 }, { 440, 575 } };
        /// <summary>
        /// Five one-way codes. 10208 gives Point(8, 2) and 10406 gives Point(6, 4), while 20304,
        /// 20708 and 20507 keep their order.
        /// </summary>
        static readonly int[] EdgeLevel085 = new int[] { 710, 910, 309, 20304, 405, 607, 20708, 811, 1011, 610, 20507, 708, 10208, 102, 1, 3, 304, 104, 105, 10406 };

        static readonly int[,] VertexLevel086 = new int[,] { { 40, 200 }, { 440, 200 }, { 40, 300 }, { 340, 300 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 140, 500 }, { 440, 500 }, { 40, 600 }, { 440, 600 } };
        /// <summary>
        /// 10305 adds Point(5, 3) and 10103 adds Point(3, 1). 506 and 405 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel086 = new int[] { 106, 506, 20507, 708, 204, 405, 10305, 203, 608, 506, 507, 709, 409, 405, 305, 10103, 1, 2, 810, 910 };

        static readonly int[,] VertexLevel087 = new int[,] { { 100, 200 }, { 380, 200 }, { 30, 255 }, { 100, 255 }, { 170, 255 }, { 450, 255 }, { 30, 310 }, { 240, 365 }, { 30, 420 }, { 170, 420 }, { 310, 420 }, { 240, 475 }, { 450, 475 }, { 450, 530 }, { 30, 585 }, { 240, 585 }, { 380, 585 }, { 450, 585 }, { 100, 640 }, { 380, 640 } };
        /// <summary>
        /// 20814 adds Point(8, 14), and 21516 adds Point(15, 16).
        /// </summary>
        static readonly int[] EdgeLevel087 = new int[] { 407, 304, 306, 608, 20814, 1418, 1819, 1719, 1317, 1213, 1012, 1011, 911, 709, 21516, 1316, 1213, 512, 105, 1, 2, 206, 608, 815, 709, 911 };

        static readonly int[,] VertexLevel088 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 240, 300 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 240, 500 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// Twenty-four codes. 20102, 20103, 20405 and 20408 keep written order. 205, 4, 1, 508, 610
        /// and 910 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel088 = new int[] { 709, 910, 4, 20408, 508, 205, 205, 508, 809, 910, 4, 20405, 507, 710, 1, 20102, 206, 610, 1, 20103, 305, 506, 610, 3 };

        static readonly int[,] VertexLevel089 = new int[,] { { 450, 200 }, { 30, 340 }, { 100, 340 }, { 310, 340 }, { 450, 340 }, { 240, 410 }, { 30, 480 }, { 170, 480 }, { 380, 480 }, { 450, 480 }, { 30, 620 } };
        /// <summary>
        /// 10002 adds Point(2, 0), 10304 adds Point(4, 3), and 10508 adds Point(8, 5).
        /// </summary>
        static readonly int[] EdgeLevel089 = new int[] { 610, 20607, 710, 810, 20205, 507, 207, 10508, 305, 203, 809, 409, 10304, 3, 4, 304, 308, 102, 106, 607, 708, 10002 };

        static readonly int[,] VertexLevel090 = new int[,] { { 240, 200 }, { 310, 200 }, { 170, 270 }, { 240, 270 }, { 100, 320 }, { 170, 320 }, { 310, 320 }, { 450, 320 }, { 30, 410 }, { 170, 410 }, { 240, 410 }, { 380, 410 }, { 450, 410 }, { 30, 480 }, { 170, 480 }, { 240, 480 }, { 310, 480 }, { 380, 480 }, { 310, 550 }, { 170, 620 }, { 240, 620 } };
        /// <summary>
        /// The longest list, with 54 codes on 21 vertices. 21520 adds Point(15, 20), and the later
        /// plain 1520 raises that cell. 21419 adds Point(14, 19).
        /// </summary>
        static readonly int[] EdgeLevel090 = new int[] { 809, 10509, 205, 10002, 1, 103, 103, 106, 610, 10310, 203, 2, 1, 106, 610, 310, 203, 205, 405, 408, 1820, 1618, 1617, 1117, 1011, 1011, 10711, 607, 607, 712, 1217, 1117, 711, 712, 1217, 1617, 1516, 21520, 809, 509, 405, 408, 1820, 1618, 1516, 1520, 813, 1314, 21419, 1920, 813, 1314, 1419, 1920 };

        static readonly int[,] VertexLevel091 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// Six kind-1 codes and no kind 2. 10708 adds Point(8, 7), and 10003 adds Point(3, 0).
        /// </summary>
        static readonly int[] EdgeLevel091 = new int[] { 307, 10105, 10001, 4, 407, 10307, 105, 104, 408, 10708, 607, 306, 405, 408, 10508, 10003, 4, 304, 205, 102 };

        static readonly int[,] VertexLevel092 = new int[,] { { 30, 200 }, { 240, 200 }, { 450, 200 }, { 170, 270 }, { 310, 270 }, { 100, 340 }, { 240, 340 }, { 380, 340 }, { 30, 410 }, { 170, 410 }, { 310, 410 }, { 450, 410 }, { 240, 480 }, { 30, 550 }, { 450, 550 }, { 100, 620 }, { 380, 620 } };
        /// <summary>
        /// 21012 adds Point(10, 12), then the plain 1012 appears twice, taking [10, 12] to 4. 102
        /// also appears twice.
        /// </summary>
        static readonly int[] EdgeLevel092 = new int[] { 10306, 103, 104, 406, 20610, 20912, 1216, 1416, 1014, 10509, 508, 8, 1, 104, 406, 609, 21012, 1215, 1315, 913, 1012, 1215, 1315, 913, 710, 711, 211, 102, 102, 211, 711, 710, 609 };

        static readonly int[,] VertexLevel093 = new int[,] { { 140, 200 }, { 240, 200 }, { 340, 200 }, { 140, 300 }, { 340, 300 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 140, 500 }, { 340, 500 }, { 140, 600 }, { 240, 600 }, { 340, 600 } };
        /// <summary>
        /// 20611 and 10911 both point toward vertex 11: Point(6, 11) and Point(11, 9).
        /// </summary>
        static readonly int[] EdgeLevel093 = new int[] { 409, 308, 508, 305, 406, 20611, 10911, 609, 611, 10811, 608, 10106, 20104, 306, 106, 20103, 204, 102, 1, 3, 407, 709, 912, 1112, 1011, 810 };

        static readonly int[,] VertexLevel094 = new int[,] { { 40, 200 }, { 140, 200 }, { 340, 200 }, { 440, 200 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 40, 600 }, { 140, 600 }, { 340, 600 }, { 440, 600 } };
        /// <summary>
        /// 10405, 20104, 20506 and 10609 add four Points. 809 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel094 = new int[] { 409, 509, 10405, 4, 1, 20104, 407, 708, 205, 405, 408, 102, 105, 20506, 610, 910, 10609, 306, 203, 508, 506, 106, 102, 809, 809, 206 };

        static readonly int[,] VertexLevel095 = new int[,] { { 140, 200 }, { 340, 200 }, { 140, 320 }, { 240, 320 }, { 340, 320 }, { 40, 400 }, { 440, 400 }, { 240, 600 } };
        /// <summary>
        /// Six one-way codes on eight vertices; 20207 adds Point(2, 7), and the plain 207 follows.
        /// </summary>
        static readonly int[] EdgeLevel095 = new int[] { 20002, 20207, 507, 106, 20104, 20407, 607, 5, 2, 207, 307, 10003, 1, 104, 407, 307, 203, 205, 406, 304, 10103 };

        static readonly int[,] VertexLevel096 = new int[,] { { 240, 200 }, { 170, 310 }, { 310, 310 }, { 30, 420 }, { 240, 420 }, { 450, 420 }, { 170, 475 }, { 310, 475 }, { 30, 530 }, { 240, 530 }, { 450, 530 }, { 170, 640 }, { 310, 640 } };
        /// <summary>
        /// 11012 adds Point(12, 10). 911 and 308 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel096 = new int[] { 911, 911, 1112, 20103, 306, 20609, 912, 1, 2, 20205, 507, 20709, 912, 102, 204, 104, 11012, 510, 510, 710, 10407, 104, 1112, 10811, 308, 308, 608, 10406, 204 };

        static readonly int[,] VertexLevel097 = new int[,] { { 40, 200 }, { 280, 200 }, { 120, 260 }, { 280, 260 }, { 360, 260 }, { 200, 380 }, { 280, 380 }, { 360, 380 }, { 440, 380 }, { 40, 440 }, { 120, 440 }, { 200, 440 }, { 280, 440 }, { 120, 560 }, { 200, 560 }, { 360, 560 }, { 200, 620 }, { 440, 620 } };
        /// <summary>
        /// 20715 adds Point(7, 15), and the later plain 715 raises [7, 15] to 3. 21013 adds
        /// Point(10, 13).
        /// </summary>
        static readonly int[] EdgeLevel097 = new int[] { 103, 1, 9, 910, 10407, 304, 306, 607, 10210, 203, 306, 607, 210, 203, 103, 1, 9, 910, 20715, 1415, 1114, 1011, 715, 1415, 1416, 1617, 817, 708, 21013, 1314, 1114, 511, 506, 612, 1112, 1011, 708, 817, 1617, 1416 };

        static readonly int[,] VertexLevel098 = new int[,] { { 170, 200 }, { 100, 260 }, { 170, 260 }, { 310, 260 }, { 380, 260 }, { 30, 440 }, { 100, 440 }, { 170, 440 }, { 310, 440 }, { 380, 440 }, { 450, 440 }, { 100, 500 }, { 170, 500 }, { 310, 500 }, { 380, 500 }, { 170, 560 }, { 310, 560 }, { 170, 620 }, { 240, 620 }, { 310, 620 } };
        /// <summary>
        /// 10511 adds Point(11, 5). 21416 adds Point(14, 16), and 11014 adds Point(14, 10).
        /// </summary>
        static readonly int[] EdgeLevel098 = new int[] { 207, 102, 20106, 611, 10511, 506, 607, 708, 308, 1215, 1112, 21115, 304, 20409, 914, 11014, 910, 914, 21416, 1316, 1314, 1416, 1618, 1518, 203, 2, 3, 1518, 1618, 1619, 1819, 1718, 1517, 203, 102, 106, 611, 1115, 304, 409, 809 };

        static readonly int[,] VertexLevel099 = new int[,] { { 60, 200 }, { 420, 200 }, { 60, 300 }, { 180, 300 }, { 420, 300 }, { 60, 400 }, { 180, 400 }, { 300, 400 }, { 420, 400 }, { 60, 500 }, { 300, 500 }, { 420, 500 }, { 60, 600 }, { 420, 600 } };
        /// <summary>
        /// 11213 adds Point(13, 12), and 20001 adds Point(0, 1).
        /// </summary>
        static readonly int[] EdgeLevel099 = new int[] { 205, 20506, 20610, 1013, 11213, 912, 408, 10708, 10307, 3, 20001, 104, 509, 506, 206, 203, 304, 910, 1011, 811, 708, 607, 607, 711 };

        static readonly int[,] VertexLevel100 = new int[,] { { 170, 200 }, { 310, 200 }, { 240, 255 }, { 30, 310 }, { 450, 310 }, { 30, 420 }, { 240, 420 }, { 450, 420 }, { 30, 530 }, { 450, 530 }, { 240, 585 }, { 170, 640 }, { 310, 640 } };
        /// <summary>
        /// 11012 adds Point(12, 10), and the plain 1012 is absent, so [10, 12] stays at 1. 305 and
        /// 3 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel100 = new int[] { 305, 3, 11012, 1011, 10811, 508, 20510, 610, 10506, 305, 3, 1112, 811, 508, 205, 206, 607, 709, 912, 2, 102, 20104, 407, 10207, 206, 610, 710, 709, 912, 1, 104, 407 };

        /// <summary>
        /// Declared after level 100. Static field initializers all run before GetLevel first
        /// executes, so declaration order does not affect loading.
        /// </summary>
        static readonly int[,] VertexLevel001 = new int[,] { { 100, 250 }, { 380, 250 }, { 240, 400 }, { 100, 550 }, { 380, 550 } };
        /// <summary>
        /// Seven plain codes, each appearing once.
        /// </summary>
        static readonly int[] EdgeLevel001 = new int[] { 204, 2, 3, 304, 104, 102, 203 };

        /// <summary>
        /// The coordinates are not rounded. (239, 203) is stored as (239, 168).
        /// </summary>
        static readonly int[,] VertexLevel027 = new int[,] { { 239, 203 }, { 427, 203 }, { 49, 325 }, { 239, 325 }, { 428, 325 }, { 48, 453 }, { 237, 454 }, { 428, 451 }, { 51, 575 }, { 239, 575 } };
        /// <summary>
        /// 406 and 305 each appear twice, so [4, 6] and [3, 5] end at 3.
        /// </summary>
        static readonly int[] EdgeLevel027 = new int[] { 506, 508, 809, 609, 607, 407, 104, 1, 3, 203, 205, 305, 304, 406, 406, 405, 305 };

        static readonly int[,] VertexLevel028 = new int[,] { { 240, 200 }, { 50, 320 }, { 430, 320 }, { 50, 570 }, { 430, 570 } };
        /// <summary>
        /// Ten codes on five vertices; 203 and 104 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel028 = new int[] { 203, 203, 204, 304, 103, 1, 2, 102, 104, 104 };

        static readonly int[,] VertexLevel029 = new int[,] { { 140, 200 }, { 340, 200 }, { 40, 400 }, { 440, 400 }, { 240, 600 } };
        /// <summary>
        /// All ten vertex pairs among five vertices appear. [3, 4] and [2, 4] appear twice and end
        /// at 3.
        /// </summary>
        static readonly int[] EdgeLevel029 = new int[] { 304, 204, 2, 1, 103, 203, 102, 104, 4, 3, 304, 204 };

        static readonly int[,] VertexLevel030 = new int[,] { { 60, 170 }, { 180, 160 }, { 300, 160 }, { 180, 240 }, { 300, 240 }, { 420, 240 }, { 60, 320 }, { 180, 320 }, { 300, 320 }, { 420, 320 }, { 60, 390 }, { 180, 390 }, { 300, 390 }, { 420, 390 }, { 234, 480 }, { 60, 520 }, { 420, 520 }, { 100, 560 }, { 380, 560 }, { 180, 640 }, { 300, 640 } };
        /// <summary>
        /// 607 and 809 each appear twice. 6 pairs vertex 0 with vertex 6.
        /// </summary>
        static readonly int[] EdgeLevel030 = new int[] { 1213, 812, 809, 913, 1316, 1618, 1820, 1920, 1719, 1718, 1418, 1417, 1517, 1015, 1011, 711, 607, 6, 3, 103, 104, 204, 205, 509, 809, 708, 607, 610 };

        static readonly int[,] VertexLevel031 = new int[,] { { 180, 200 }, { 300, 200 }, { 60, 320 }, { 180, 320 }, { 300, 320 }, { 417, 320 }, { 60, 450 }, { 180, 450 }, { 300, 450 }, { 417, 450 }, { 180, 570 }, { 300, 570 } };
        /// <summary>
        /// Six pairs repeat: 607, 203, 1011, 809, 1 and 405.
        /// </summary>
        static readonly int[] EdgeLevel031 = new int[] { 710, 610, 607, 607, 206, 2, 3, 203, 203, 308, 811, 1011, 1011, 911, 809, 809, 509, 105, 1, 1, 104, 405, 405 };

        static readonly int[,] VertexLevel032 = new int[,] { { 180, 200 }, { 300, 200 }, { 60, 300 }, { 180, 300 }, { 300, 300 }, { 420, 300 }, { 60, 400 }, { 180, 400 }, { 300, 400 }, { 420, 400 }, { 60, 600 }, { 420, 600 } };
        /// <summary>
        /// Seventeen codes; only 708 repeats.
        /// </summary>
        static readonly int[] EdgeLevel032 = new int[] { 809, 708, 607, 206, 203, 304, 408, 708, 307, 3, 1, 104, 405, 509, 911, 1011, 610 };

        static readonly int[,] VertexLevel033 = new int[,] { { 60, 200 }, { 180, 200 }, { 300, 200 }, { 420, 200 }, { 60, 320 }, { 180, 320 }, { 420, 320 }, { 300, 450 }, { 420, 450 }, { 60, 570 }, { 300, 570 }, { 420, 570 } };
        /// <summary>
        /// 507, 711, 5 and 309 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel033 = new int[] { 710, 708, 811, 711, 507, 105, 1, 5, 507, 711, 1011, 910, 309, 306, 206, 203, 309, 409, 405, 5, 4 };

        static readonly int[,] VertexLevel034 = new int[,] { { 200, 200 }, { 40, 280 }, { 200, 280 }, { 360, 280 }, { 120, 360 }, { 280, 360 }, { 40, 440 }, { 200, 440 }, { 280, 440 }, { 360, 440 }, { 430, 440 }, { 200, 600 }, { 280, 600 }, { 430, 600 } };
        /// <summary>
        /// 205 and 509 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel034 = new int[] { 204, 406, 611, 911, 910, 1013, 1213, 1112, 811, 809, 509, 205, 205, 507, 407, 104, 1, 3, 305, 509 };

        static readonly int[,] VertexLevel035 = new int[,] { { 240, 200 }, { 100, 270 }, { 240, 270 }, { 380, 270 }, { 170, 340 }, { 310, 340 }, { 100, 480 }, { 170, 480 }, { 310, 480 }, { 380, 480 }, { 240, 550 }, { 30, 620 }, { 100, 620 }, { 380, 620 }, { 450, 620 } };
        /// <summary>
        /// The last six codes repeat 607, 407, 204, 205, 508 and 809. 708 also appears twice in a
        /// row.
        /// </summary>
        static readonly int[] EdgeLevel035 = new int[] { 607, 407, 204, 205, 508, 708, 708, 809, 913, 1314, 914, 309, 3, 1, 106, 611, 1112, 1213, 1013, 1012, 612, 607, 407, 204, 205, 508, 809 };

        static readonly int[,] VertexLevel036 = new int[,] { { 60, 200 }, { 420, 200 }, { 180, 270 }, { 420, 270 }, { 180, 340 }, { 420, 340 }, { 180, 480 }, { 420, 480 }, { 180, 550 }, { 420, 550 }, { 60, 620 }, { 180, 620 }, { 420, 620 } };
        /// <summary>
        /// Code 10 decodes to [0, 10], joining vertex 0 to the eleventh row.
        /// </summary>
        static readonly int[] EdgeLevel036 = new int[] { 204, 203, 103, 102, 102, 1, 10, 1011, 1112, 912, 911, 911, 809, 608, 607, 507, 506, 607, 507, 405, 405 };

        static readonly int[,] VertexLevel037 = new int[,] { { 180, 200 }, { 300, 200 }, { 180, 280 }, { 300, 280 }, { 420, 280 }, { 60, 360 }, { 180, 360 }, { 180, 430 }, { 420, 430 }, { 60, 520 }, { 180, 520 }, { 180, 600 }, { 420, 600 } };
        /// <summary>
        /// Twenty-six codes; six pairs, from 811 to 102, appear twice.
        /// </summary>
        static readonly int[] EdgeLevel037 = new int[] { 710, 1011, 1112, 812, 811, 811, 708, 607, 506, 509, 910, 910, 609, 609, 509, 506, 206, 2, 1, 102, 102, 103, 203, 208, 408, 304 };

        static readonly int[,] VertexLevel038 = new int[,] { { 60, 200 }, { 420, 200 }, { 60, 300 }, { 180, 300 }, { 300, 300 }, { 420, 300 }, { 60, 500 }, { 180, 500 }, { 300, 500 }, { 420, 500 }, { 60, 590 }, { 420, 590 } };
        /// <summary>
        /// 1011, 102 and 5 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel038 = new int[] { 911, 1011, 610, 611, 1011, 910, 809, 408, 405, 105, 102, 102, 1, 5, 5, 2, 203, 307, 607 };

        static readonly int[,] VertexLevel039 = new int[,] { { 60, 200 }, { 420, 200 }, { 175, 300 }, { 300, 300 }, { 60, 400 }, { 420, 400 }, { 180, 500 }, { 300, 500 }, { 60, 600 }, { 420, 600 } };
        /// <summary>
        /// Five pairs appear twice: 103, 608, 507, 305 and 203.
        /// </summary>
        static readonly int[] EdgeLevel039 = new int[] { 709, 507, 305, 103, 103, 203, 204, 406, 608, 608, 607, 507, 305, 203, 2 };

        /// <summary>
        /// Rows are not in screen order; vertex 1 at (350, 230) sits above vertex 0.
        /// </summary>
        static readonly int[,] VertexLevel040 = new int[,] { { 240, 250 }, { 350, 230 }, { 110, 250 }, { 210, 350 }, { 380, 350 }, { 60, 350 }, { 240, 420 }, { 363, 420 }, { 100, 420 }, { 210, 530 }, { 60, 530 }, { 370, 530 }, { 110, 600 }, { 260, 600 } };
        /// <summary>
        /// Twenty-seven codes, eight of them doubled, including 609, 910 and 306.
        /// </summary>
        static readonly int[] EdgeLevel040 = new int[] { 607, 711, 1113, 913, 913, 1213, 1012, 910, 609, 609, 910, 810, 608, 406, 104, 1, 3, 306, 306, 3, 2, 205, 305, 305, 508, 810, 1012 };

        /// <summary>
        /// Same six rows as level 42.
        /// </summary>
        static readonly int[,] VertexLevel041 = new int[,] { { 60, 200 }, { 300, 200 }, { 180, 325 }, { 300, 450 }, { 60, 575 }, { 420, 575 } };
        /// <summary>
        /// The only link between vertices 2 and 3 is 10203, which adds Point(3, 2) and sets [2, 3]
        /// to 1.
        /// </summary>
        static readonly int[] EdgeLevel041 = new int[] { 103, 102, 2, 4, 405, 305, 10203 };

        static readonly int[,] VertexLevel042 = new int[,] { { 60, 200 }, { 300, 200 }, { 180, 325 }, { 300, 450 }, { 60, 575 }, { 420, 575 } };
        /// <summary>
        /// Same edges as level 41 plus a plain 203, so [2, 3] reaches 3 while Point(3, 2) is still
        /// listed.
        /// </summary>
        static readonly int[] EdgeLevel042 = new int[] { 203, 103, 10203, 102, 2, 4, 405, 305 };

        static readonly int[,] VertexLevel043 = new int[,] { { 240, 200 }, { 50, 325 }, { 430, 325 }, { 50, 575 }, { 430, 575 } };
        /// <summary>
        /// 20104 adds Point(1, 4), and the plain 104 raises [1, 4] to 3.
        /// </summary>
        static readonly int[] EdgeLevel043 = new int[] { 20104, 304, 103, 104, 204, 203, 203, 2, 1, 102 };

        static readonly int[,] VertexLevel044 = new int[,] { { 240, 200 }, { 430, 200 }, { 50, 325 }, { 240, 325 }, { 430, 325 }, { 50, 575 }, { 240, 575 }, { 430, 575 } };
        /// <summary>
        /// 20004 adds Point(0, 4), and 20205 adds Point(2, 5).
        /// </summary>
        static readonly int[] EdgeLevel044 = new int[] { 20004, 104, 1, 3, 304, 407, 607, 306, 203, 20205, 506, 306 };

        static readonly int[,] VertexLevel045 = new int[,] { { 240, 200 }, { 50, 350 }, { 240, 350 }, { 430, 350 }, { 50, 575 }, { 240, 575 }, { 430, 575 } };
        /// <summary>
        /// Three kind-2 codes: Point(2, 5), Point(3, 5) and Point(1, 2).
        /// </summary>
        static readonly int[] EdgeLevel045 = new int[] { 2, 20205, 506, 306, 20305, 405, 104, 20102, 205, 105, 1, 3, 203 };

        static readonly int[,] VertexLevel046 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// The list opens with four one-way codes. 10507 adds Point(7, 5), and 10105 adds Point(5,
        /// 1).
        /// </summary>
        static readonly int[] EdgeLevel046 = new int[] { 20103, 20307, 10507, 10105, 103, 306, 607, 708, 508, 205, 102, 1, 3, 304, 407, 507, 405, 104 };

        static readonly int[,] VertexLevel047 = new int[,] { { 180, 200 }, { 300, 200 }, { 420, 200 }, { 60, 300 }, { 420, 300 }, { 60, 400 }, { 420, 400 }, { 60, 500 }, { 420, 500 }, { 60, 600 }, { 180, 600 }, { 300, 600 } };
        /// <summary>
        /// 10001 adds Point(1, 0). 10811 adds Point(11, 8), and the plain 811 follows. 1011 appears
        /// twice.
        /// </summary>
        static readonly int[] EdgeLevel047 = new int[] { 3, 305, 105, 10001, 3, 305, 507, 207, 102, 102, 204, 409, 709, 709, 910, 1011, 10811, 608, 406, 406, 610, 1011, 811 };

        static readonly int[,] VertexLevel048 = new int[,] { { 60, 200 }, { 180, 200 }, { 420, 200 }, { 60, 400 }, { 420, 400 }, { 60, 600 }, { 300, 600 }, { 420, 600 } };
        /// <summary>
        /// 20306 with a plain 306 and 10104 with a plain 104 take [3, 6] and [1, 4] to 3.
        /// </summary>
        static readonly int[] EdgeLevel048 = new int[] { 406, 304, 20306, 506, 305, 306, 607, 407, 10104, 103, 3, 1, 102, 204, 104 };

        static readonly int[,] VertexLevel049 = new int[,] { { 180, 200 }, { 420, 200 }, { 60, 400 }, { 180, 400 }, { 300, 400 }, { 420, 400 }, { 60, 600 }, { 300, 600 } };
        /// <summary>
        /// Four kind-1 codes and no kind 2: Point(7, 6), Point(6, 2), Point(5, 1) and Point(1, 0).
        /// </summary>
        static readonly int[] EdgeLevel049 = new int[] { 407, 10607, 10206, 203, 304, 405, 10105, 10001, 3, 103, 103, 304, 406, 406 };

        static readonly int[,] VertexLevel050 = new int[,] { { 100, 200 }, { 380, 200 }, { 100, 280 }, { 170, 280 }, { 310, 280 }, { 380, 280 }, { 30, 440 }, { 170, 440 }, { 310, 440 }, { 450, 440 }, { 240, 520 }, { 240, 600 } };
        /// <summary>
        /// 21011 adds Point(10, 11), and the later plain 1011 raises that cell to 3.
        /// </summary>
        static readonly int[] EdgeLevel050 = new int[] { 810, 21011, 611, 607, 710, 1011, 911, 809, 408, 405, 105, 1, 2, 203, 304, 304, 307 };

        static readonly int[,] VertexLevel051 = new int[,] { { 240, 200 }, { 50, 325 }, { 240, 325 }, { 430, 325 }, { 50, 450 }, { 240, 450 }, { 430, 450 }, { 240, 575 } };
        /// <summary>
        /// 20205 followed by 205 takes [2, 5] to 3. 10306 adds Point(6, 3).
        /// </summary>
        static readonly int[] EdgeLevel051 = new int[] { 2, 20205, 506, 607, 407, 10104, 106, 10306, 3, 1, 102, 205, 405, 304, 203 };

        static readonly int[,] VertexLevel052 = new int[,] { { 240, 200 }, { 50, 360 }, { 240, 360 }, { 430, 360 }, { 50, 520 }, { 240, 520 }, { 430, 520 }, { 50, 600 }, { 430, 600 } };
        /// <summary>
        /// 10002 adds Point(2, 0), and the plain 2 later raises [0, 2] to 3.
        /// </summary>
        static readonly int[] EdgeLevel052 = new int[] { 10002, 3, 203, 20205, 405, 407, 20708, 608, 506, 405, 204, 2, 1, 102, 206, 506 };

        static readonly int[,] VertexLevel053 = new int[,] { { 30, 200 }, { 100, 200 }, { 240, 200 }, { 450, 200 }, { 380, 270 }, { 240, 410 }, { 100, 550 }, { 30, 620 }, { 240, 620 }, { 380, 620 }, { 450, 620 } };
        /// <summary>
        /// 20607 adds Point(6, 7), and the plain 7 pairs vertex 0 with vertex 7.
        /// </summary>
        static readonly int[] EdgeLevel053 = new int[] { 203, 205, 10405, 409, 509, 405, 10304, 310, 910, 809, 508, 20506, 106, 105, 506, 20607, 7, 1, 102, 205, 508, 708 };

        static readonly int[,] VertexLevel054 = new int[,] { { 40, 200 }, { 240, 200 }, { 440, 200 }, { 340, 300 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 140, 500 }, { 40, 600 }, { 240, 600 }, { 440, 600 } };
        /// <summary>
        /// Twenty-eight codes. 20305 followed by 305 takes [3, 5] to 3, and 102, 910 and 809
        /// repeat.
        /// </summary>
        static readonly int[] EdgeLevel054 = new int[] { 20305, 506, 306, 305, 105, 103, 203, 206, 610, 510, 509, 709, 10507, 405, 407, 507, 5, 1, 102, 102, 1, 4, 408, 809, 910, 910, 809, 708 };

        static readonly int[,] VertexLevel055 = new int[,] { { 40, 200 }, { 240, 200 }, { 440, 200 }, { 40, 400 }, { 240, 400 }, { 440, 400 }, { 40, 600 }, { 240, 600 }, { 440, 600 } };
        /// <summary>
        /// 20708, 20405 and 20102 keep written order, and 408 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel055 = new int[] { 408, 407, 20708, 408, 20405, 205, 204, 104, 20102, 204, 405, 507, 307, 304, 4, 3, 306, 607, 708, 508, 105, 102 };

        static readonly int[,] VertexLevel056 = new int[,] { { 180, 200 }, { 300, 200 }, { 60, 325 }, { 180, 325 }, { 300, 325 }, { 420, 325 }, { 60, 450 }, { 180, 450 }, { 300, 450 }, { 420, 450 }, { 180, 575 }, { 300, 575 } };
        /// <summary>
        /// 20002 adds Point(0, 2), and 10911 adds Point(11, 9).
        /// </summary>
        static readonly int[] EdgeLevel056 = new int[] { 710, 1011, 10911, 809, 811, 911, 509, 405, 408, 708, 407, 104, 1, 20002, 203, 3, 2, 206, 607, 307, 304 };

        static readonly int[,] VertexLevel057 = new int[,] { { 60, 200 }, { 180, 200 }, { 300, 200 }, { 420, 200 }, { 60, 400 }, { 180, 400 }, { 300, 400 }, { 420, 400 }, { 62, 600 }, { 180, 600 }, { 300, 600 }, { 420, 600 } };
        /// <summary>
        /// 10610 adds Point(10, 6), and 10509 adds Point(9, 5).
        /// </summary>
        static readonly int[] EdgeLevel057 = new int[] { 10610, 106, 20105, 510, 610, 607, 307, 203, 20206, 609, 10509, 205, 102, 105, 405, 104, 1, 4, 408, 809, 910, 1011, 711, 710 };

        static readonly int[,] VertexLevel058 = new int[,] { { 170, 200 }, { 310, 200 }, { 240, 270 }, { 30, 340 }, { 450, 340 }, { 100, 410 }, { 240, 410 }, { 380, 410 }, { 30, 480 }, { 450, 480 }, { 240, 550 }, { 170, 620 }, { 310, 620 } };
        /// <summary>
        /// 20607 appears twice, so Point(6, 7) is added twice and [6, 7] becomes 3.
        /// </summary>
        static readonly int[] EdgeLevel058 = new int[] { 1011, 610, 20607, 710, 610, 20607, 709, 709, 207, 206, 10506, 205, 102, 102, 206, 506, 305, 305, 510, 1011, 811, 308, 3, 1, 104, 409, 912, 1112 };

        static readonly int[,] VertexLevel059 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// 10406 and 10408 add Point(6, 4) and Point(8, 4). 4 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel059 = new int[] { 306, 10406, 407, 708, 10408, 407, 607, 406, 405, 508, 408, 204, 102, 20104, 4, 1, 104, 304, 3, 4, 204, 205 };

        static readonly int[,] VertexLevel060 = new int[,] { { 40, 200 }, { 240, 200 }, { 440, 200 }, { 140, 300 }, { 240, 300 }, { 340, 300 }, { 40, 400 }, { 140, 400 }, { 240, 400 }, { 340, 400 }, { 440, 400 }, { 140, 500 }, { 240, 500 }, { 340, 500 }, { 40, 600 }, { 240, 600 }, { 440, 600 } };
        /// <summary>
        /// Forty-eight codes. 10308 appears twice, so Point(8, 3) is added twice.
        /// </summary>
        static readonly int[] EdgeLevel060 = new int[] { 210, 205, 509, 20910, 1016, 1316, 913, 809, 10508, 405, 408, 508, 405, 408, 10308, 304, 104, 1, 3, 307, 708, 10308, 304, 104, 102, 102, 1, 6, 614, 1415, 1516, 1516, 1415, 1114, 1112, 1215, 1215, 1213, 813, 20812, 1213, 813, 812, 1112, 811, 811, 711, 10607 };

        static readonly int[,] VertexLevel101 = new int[,] { { 240, 200 }, { 50, 300 }, { 430, 300 }, { 240, 400 }, { 50, 500 }, { 430, 500 }, { 240, 600 } };
        /// <summary>
        /// Used with TargetVertice 1. 20001, 10003 and 20002 add three one-way Points from vertex
        /// 0.
        /// </summary>
        static readonly int[] EdgeLevel101 = new int[] { 20001, 103, 305, 506, 406, 304, 10003, 20002, 203 };

        static readonly int[,] VertexLevel102 = new int[,] { { 180, 200 }, { 420, 200 }, { 60, 450 }, { 180, 450 }, { 420, 450 }, { 60, 575 }, { 180, 575 } };
        /// <summary>
        /// 10104 and 10103 add Point(4, 1) and Point(3, 1).
        /// </summary>
        static readonly int[] EdgeLevel102 = new int[] { 306, 506, 205, 203, 304, 10104, 10103, 3, 20001 };

        static readonly int[,] VertexLevel103 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// 10106 adds Point(6, 1), and 20103 adds Point(1, 3).
        /// </summary>
        static readonly int[] EdgeLevel103 = new int[] { 204, 102, 10001, 3, 305, 506, 607, 407, 406, 10106, 20103 };

        static readonly int[,] VertexLevel104 = new int[,] { { 240, 200 }, { 100, 255 }, { 170, 255 }, { 310, 255 }, { 240, 310 }, { 30, 365 }, { 170, 365 }, { 310, 365 }, { 380, 365 }, { 170, 475 }, { 310, 475 }, { 450, 475 }, { 100, 585 }, { 380, 585 }, { 170, 640 }, { 310, 640 } };
        /// <summary>
        /// 11013 adds Point(13, 10), and 20910 adds Point(9, 10). 609 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel104 = new int[] { 1315, 11013, 710, 708, 811, 105, 506, 609, 609, 406, 304, 3, 2, 204, 407, 710, 20910, 912, 1214 };

        static readonly int[,] VertexLevel105 = new int[,] { { 50, 200 }, { 240, 200 }, { 430, 200 }, { 50, 400 }, { 240, 400 }, { 430, 400 }, { 50, 600 }, { 240, 600 }, { 430, 600 } };
        /// <summary>
        /// 10405 and 10304 add Point(5, 4) and Point(4, 3).
        /// </summary>
        static readonly int[] EdgeLevel105 = new int[] { 10405, 10304, 306, 607, 104, 20407, 102, 205, 405, 304, 3, 1, 708, 508 };

        static readonly int[,] VertexLevel106 = new int[,] { { 170, 200 }, { 310, 200 }, { 30, 270 }, { 100, 270 }, { 380, 270 }, { 450, 270 }, { 170, 340 }, { 310, 340 }, { 100, 410 }, { 380, 410 }, { 100, 480 }, { 380, 480 }, { 170, 550 }, { 310, 550 }, { 30, 620 }, { 450, 620 } };
        /// <summary>
        /// 104 appears twice. 20304 closes the list with Point(3, 4).
        /// </summary>
        static readonly int[] EdgeLevel106 = new int[] { 104, 10001, 3, 203, 214, 1415, 515, 405, 1113, 911, 709, 10607, 608, 810, 1012, 1213, 104, 1, 3, 20304 };

        static readonly int[,] VertexLevel107 = new int[,] { { 180, 200 }, { 300, 200 }, { 420, 200 }, { 60, 325 }, { 180, 325 }, { 300, 325 }, { 420, 325 }, { 300, 450 }, { 420, 450 }, { 60, 575 }, { 300, 575 } };
        /// <summary>
        /// 10910 adds Point(10, 9). 20509 and 20309 both end at vertex 9.
        /// </summary>
        static readonly int[] EdgeLevel107 = new int[] { 710, 10910, 205, 507, 708, 608, 506, 405, 4, 1, 105, 105, 102, 20509, 405, 304, 20309, 206, 506, 507 };

        static readonly int[,] VertexLevel108 = new int[,] { { 50, 200 }, { 430, 200 }, { 240, 300 }, { 50, 400 }, { 430, 400 }, { 240, 500 }, { 50, 600 }, { 430, 600 } };
        /// <summary>
        /// Five kind-2 codes and no kind 1, including 20204 for Point(2, 4).
        /// </summary>
        static readonly int[] EdgeLevel108 = new int[] { 102, 20507, 607, 506, 203, 3, 20002, 507, 407, 20304, 20305, 20204, 405, 102, 1, 2, 506 };

        static readonly int[,] VertexLevel109 = new int[,] { { 60, 200 }, { 420, 200 }, { 180, 300 }, { 300, 300 }, { 60, 400 }, { 180, 400 }, { 300, 400 }, { 420, 400 }, { 180, 500 }, { 300, 500 }, { 60, 600 }, { 420, 600 } };
        /// <summary>
        /// 20911 adds Point(9, 11), and 10103 adds Point(3, 1).
        /// </summary>
        static readonly int[] EdgeLevel109 = new int[] { 410, 810, 10508, 10405, 4, 2, 20205, 20506, 306, 10103, 1, 2, 203, 103, 107, 607, 609, 20911, 1011, 810, 809, 911, 711 };

        static readonly int[,] VertexLevel110 = new int[,] { { 40, 200 }, { 280, 200 }, { 280, 270 }, { 360, 270 }, { 280, 340 }, { 360, 340 }, { 440, 340 }, { 360, 410 }, { 440, 410 }, { 40, 480 }, { 280, 480 }, { 120, 620 }, { 280, 620 } };
        /// <summary>
        /// 21112 adds Point(11, 12). Most codes from 203 onward appear twice.
        /// </summary>
        static readonly int[] EdgeLevel110 = new int[] { 1012, 102, 20001, 9, 911, 21112, 204, 405, 507, 710, 1012, 203, 306, 608, 812, 203, 306, 608, 812, 204, 410, 710, 507, 405 };

        static readonly int[,] VertexLevel111 = new int[,] { { 180, 200 }, { 300, 200 }, { 180, 300 }, { 300, 300 }, { 60, 400 }, { 420, 400 }, { 60, 500 }, { 180, 500 }, { 300, 500 }, { 420, 500 }, { 60, 600 }, { 180, 600 }, { 300, 600 }, { 420, 600 } };
        /// <summary>
        /// Seven one-way codes, from Point(11, 7) to Point(7, 8).
        /// </summary>
        static readonly int[] EdgeLevel111 = new int[] { 610, 1011, 10711, 10607, 406, 204, 20809, 913, 1213, 10812, 2, 3, 103, 1, 3, 20308, 20207, 20708, 203, 305, 509 };

        static readonly int[,] VertexLevel112 = new int[,] { { 180, 200 }, { 300, 200 }, { 60, 300 }, { 180, 300 }, { 300, 300 }, { 420, 300 }, { 240, 400 }, { 60, 500 }, { 180, 500 }, { 300, 500 }, { 420, 500 }, { 180, 600 }, { 300, 600 } };
        /// <summary>
        /// 21012 adds Point(10, 12), and 20809 follows a plain 409 pair.
        /// </summary>
        static readonly int[] EdgeLevel112 = new int[] { 203, 10002, 3, 308, 10304, 308, 304, 306, 608, 405, 10105, 104, 708, 20711, 811, 406, 20609, 910, 21012, 912, 409, 20809, 409, 809 };

        static readonly int[,] VertexLevel113 = new int[,] { { 240, 200 }, { 50, 340 }, { 50, 410 }, { 430, 410 }, { 50, 480 }, { 430, 480 }, { 50, 550 }, { 430, 550 }, { 430, 620 } };
        /// <summary>
        /// 10003 adds Point(3, 0), and 20407 adds Point(4, 7).
        /// </summary>
        static readonly int[] EdgeLevel113 = new int[] { 10003, 1, 708, 608, 406, 204, 20205, 507, 102, 205, 305, 10103, 20407 };

        static readonly int[,] VertexLevel114 = new int[,] { { 240, 200 }, { 310, 200 }, { 240, 255 }, { 310, 255 }, { 100, 310 }, { 170, 310 }, { 100, 365 }, { 380, 365 }, { 450, 365 }, { 30, 420 }, { 100, 420 }, { 170, 420 }, { 310, 420 }, { 380, 420 }, { 100, 475 }, { 380, 475 }, { 450, 475 }, { 100, 530 }, { 170, 530 }, { 240, 585 }, { 310, 585 }, { 240, 640 }, { 310, 640 } };
        /// <summary>
        /// Twenty-three vertices, the most of any table. 2122 decodes to [21, 22].
        /// </summary>
        static readonly int[] EdgeLevel114 = new int[] { 103, 1, 4, 406, 610, 712, 708, 813, 1316, 1516, 1215, 10910, 609, 609, 914, 1014, 312, 203, 205, 511, 1118, 1819, 1920, 1220, 1011, 21112, 910, 914, 1417, 1721, 2122, 2022 };

        static readonly int[,] VertexLevel115 = new int[,] { { 100, 200 }, { 380, 200 }, { 30, 270 }, { 100, 270 }, { 380, 270 }, { 450, 270 }, { 240, 410 }, { 30, 550 }, { 100, 550 }, { 380, 550 }, { 450, 550 }, { 100, 620 }, { 380, 620 } };
        /// <summary>
        /// 20304 is the only one-way code. 406, 609 and 306 repeat.
        /// </summary>
        static readonly int[] EdgeLevel115 = new int[] { 406, 609, 409, 1112, 1012, 510, 105, 1, 2, 207, 711, 406, 609, 809, 608, 306, 308, 608, 306, 20304 };

        static readonly int[,] VertexLevel116 = new int[,] { { 240, 200 }, { 30, 340 }, { 170, 340 }, { 310, 340 }, { 450, 340 }, { 240, 410 }, { 100, 480 }, { 380, 480 }, { 240, 550 }, { 30, 620 }, { 450, 620 } };
        /// <summary>
        /// 10005 adds Point(5, 0), and 10102 adds Point(2, 1).
        /// </summary>
        static readonly int[] EdgeLevel116 = new int[] { 3, 20304, 105, 20509, 109, 405, 20510, 710, 407, 105, 509, 609, 106, 405, 10005, 2, 10102, 410, 910, 809, 508, 510, 810 };

        static readonly int[,] VertexLevel117 = new int[,] { { 240, 200 }, { 100, 270 }, { 240, 270 }, { 380, 270 }, { 170, 340 }, { 310, 340 }, { 30, 410 }, { 100, 410 }, { 240, 410 }, { 380, 410 }, { 450, 410 }, { 170, 480 }, { 310, 480 }, { 100, 550 }, { 240, 550 }, { 380, 550 }, { 240, 620 } };
        /// <summary>
        /// Thirty-six codes. 20001 and 20002 both start at vertex 0, and 106 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel117 = new int[] { 613, 1316, 20002, 205, 20508, 809, 20910, 1015, 1516, 20003, 310, 1015, 1215, 10812, 10208, 204, 407, 10607, 613, 1113, 10811, 814, 1416, 20001, 106, 106, 104, 20408, 708, 711, 1114, 1214, 912, 509, 305, 310 };

        static readonly int[,] VertexLevel118 = new int[,] { { 170, 200 }, { 310, 200 }, { 100, 270 }, { 380, 270 }, { 30, 410 }, { 170, 410 }, { 310, 410 }, { 450, 410 }, { 30, 550 }, { 100, 550 }, { 170, 550 }, { 310, 550 }, { 380, 550 }, { 450, 550 }, { 170, 620 }, { 310, 620 } };
        /// <summary>
        /// 20711 adds Point(7, 11). 914 and 508 each appear twice.
        /// </summary>
        static readonly int[] EdgeLevel118 = new int[] { 20711, 1112, 1215, 1415, 914, 914, 1415, 1215, 1213, 713, 711, 1011, 204, 2, 20001, 103, 307, 10607, 506, 508, 20809, 910, 20405, 508, 408, 20610 };

        static readonly int[,] VertexLevel119 = new int[,] { { 170, 200 }, { 310, 200 }, { 100, 270 }, { 240, 270 }, { 380, 270 }, { 30, 340 }, { 450, 340 }, { 100, 410 }, { 380, 410 }, { 30, 480 }, { 450, 480 }, { 100, 550 }, { 240, 550 }, { 380, 550 }, { 170, 620 }, { 310, 620 } };
        /// <summary>
        /// 10712 adds Point(12, 7), and 10812 adds Point(12, 8). 307 appears twice.
        /// </summary>
        static readonly int[] EdgeLevel119 = new int[] { 711, 1112, 10712, 307, 307, 207, 203, 20312, 10812, 308, 304, 408, 813, 1013, 610, 406, 104, 1, 2, 205, 509, 911, 1114, 1415, 1315, 1213, 812 };

        #endregion
    }
}
