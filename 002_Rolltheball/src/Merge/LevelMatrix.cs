/*
 * Loads one of 250 level grids into the shared GamePlay.matrix and sets per-level values on the
 * GamePlay singleton. Callers reach the single LevelMatrix through Instance and call Level with a
 * number from 1 to 250. The switch in Level picks the levelN field with the same number, and
 * copyArray copies its 25 cells into GamePlay.matrix. The case then stores a value in
 * timeMultiple, and ten of the cases also write the isHelp, frameNumber, totalFrame, isHandShow
 * and ShowHandHelp fields. The grids are instance fields filled by their initializers when the
 * instance is built, so all of them exist once Instance first returns.
 */
using Let_Me_Out;

namespace Merge
{
    public class LevelMatrix
    {
        /// <summary>
        /// Backing store for Instance. It stays null until Instance is first read, and from then on
        /// it holds the one object that every later read returns.
        /// </summary>
        private static LevelMatrix levelMatrix;
        /// <summary>
        /// Creates the instance lazily on the first read, and that first read runs the initializers
        /// of all 250 levelN fields at once. Later reads cost only the null check. The public
        /// constructor still lets other code build separate instances, each with its own arrays,
        /// but only the one kept here is reachable through Instance.
        /// </summary>
        public static LevelMatrix Instance
        {
            get
            {
                if (levelMatrix == null)
                {
                    levelMatrix = new LevelMatrix();
                }
                return levelMatrix;
            }
        }

        /// <summary>
        /// Each case N copies the field levelN into GamePlay.matrix and then stores a value in
        /// GamePlay.Instance.timeMultiple; across all cases that value lies between 10 and 60. A
        /// levelNo below 1 or above 250 matches no case, so the matrix and every GamePlay field
        /// keep what they held before. Only cases 1, 6, 26, 34, 51, 76, 101, 144, 167 and 176 write
        /// the help fields. Every other case leaves those fields untouched, so they keep whatever
        /// an earlier call or other code put there.
        /// </summary>
        public void Level(int levelNo)
        {
            // Several later cases load a grid that is cell for cell equal to an earlier one but
            // store a different timeMultiple. For example, case 127 loads the same grid as case 7
            // and stores 34 where case 7 stores 48. Because every grid is a separate array and
            // every case writes its own literal, editing one level never changes its twin.
            switch (levelNo)
            {
                // This is the first of the ten help cases. After the grid copy it sets isHelp,
                // isHandShow and ShowHandHelp to true and frameNumber to 1. The help fields are
                // written after copyArray in every help case.
                case 1:
                    {
                        copyArray(level1);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        // Only case 1 stores 2 in totalFrame; the other nine help cases store 1.
                        GamePlay.Instance.totalFrame = 2;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        // Case 126 loads a grid equal to level1 and also stores 48, but it sets no
                        // help fields.
                        GamePlay.Instance.timeMultiple = 48;
                    }

                    // In cases 1 and 2 the break sits after the block instead of inside it.
                    // Control flow is the same as in the cases that break inside their braces.
                    break;

                case 2:
                    {
                        copyArray(level2);

                        GamePlay.Instance.timeMultiple = 34;
                    }

                    break;

                case 3:
                    {
                        copyArray(level3);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 4:
                    {
                        copyArray(level4);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 5:
                    {
                        copyArray(level5);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                // This help case loads a grid that holds only 2s, three of them, and it stores 1
                // in totalFrame.
                case 6:
                    {
                        copyArray(level6);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 7:
                    {
                        copyArray(level7);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                case 8:
                    {
                        copyArray(level8);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 9:
                    {
                        copyArray(level9);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 10:
                    {
                        copyArray(level10);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }
                // This is one of four cases that store the largest timeMultiple in the switch, 60.
                // The others are cases 15, 136 and 140.
                case 11:
                    {
                        copyArray(level11);

                        GamePlay.Instance.timeMultiple = 60;

                        break;
                    }

                case 12:
                    {
                        copyArray(level12);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                case 13:
                    {
                        copyArray(level13);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 14:
                    {
                        copyArray(level14);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 15:
                    {
                        copyArray(level15);

                        GamePlay.Instance.timeMultiple = 60;

                        break;
                    }
                case 16:
                    {
                        copyArray(level16);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 17:
                    {
                        copyArray(level17);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 18:
                    {
                        copyArray(level18);

                        GamePlay.Instance.timeMultiple = 13;

                        break;
                    }

                case 19:
                    {
                        copyArray(level19);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 20:
                    {
                        copyArray(level20);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 21:
                    {
                        copyArray(level21);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 22:
                    {
                        copyArray(level22);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 23:
                    {
                        copyArray(level23);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 24:
                    {
                        copyArray(level24);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 25:
                    {
                        copyArray(level25);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                // This help case loads level26, the lowest-numbered grid that contains 10, since
                // levels 1 to 25 hold only 1, 2 and 98. Case 132 loads an equal grid, stores 48
                // instead of 26 and sets no help fields.
                case 26:
                    {
                        copyArray(level26);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 27:
                    {
                        copyArray(level27);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 28:
                    {
                        copyArray(level28);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 29:
                    {
                        copyArray(level29);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 30:
                    {
                        copyArray(level30);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 31:
                    {
                        copyArray(level31);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 32:
                    {
                        copyArray(level32);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                case 33:
                    {
                        copyArray(level33);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                // This help case loads level34, the lowest-numbered grid that contains 85. None of
                // the grids for cases 1 to 33 uses that value.
                case 34:
                    {
                        copyArray(level34);

                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 35:
                    {
                        copyArray(level35);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 36:
                    {
                        copyArray(level36);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 37:
                    {
                        copyArray(level37);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                // Stores 10, the smallest timeMultiple in the switch. Only case 163 stores the
                // same value.
                case 38:
                    {
                        copyArray(level38);

                        GamePlay.Instance.timeMultiple = 10;

                        break;
                    }

                case 39:
                    {
                        copyArray(level39);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }
                case 40:
                    {
                        copyArray(level40);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 41:
                    {
                        copyArray(level41);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 42:
                    {
                        copyArray(level42);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 43:
                    {
                        copyArray(level43);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 44:
                    {
                        copyArray(level44);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 45:
                    {
                        copyArray(level45);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 46:
                    {
                        copyArray(level46);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                case 47:
                    {
                        copyArray(level47);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 48:
                    {
                        copyArray(level48);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 49:
                    {
                        copyArray(level49);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 50:
                    {
                        copyArray(level50);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                // This help case loads level51, the lowest-numbered grid that contains 40. Case
                // 157 loads an equal grid, stores 48 instead of 26 and sets no help fields.
                case 51:
                    {
                        copyArray(level51);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 52:
                    {
                        copyArray(level52);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 53:
                    {
                        copyArray(level53);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 54:
                    {
                        copyArray(level54);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 55:
                    {
                        copyArray(level55);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 56:
                    {
                        copyArray(level56);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 57:
                    {
                        copyArray(level57);

                        GamePlay.Instance.timeMultiple = 14;

                        break;
                    }

                case 58:
                    {
                        copyArray(level58);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 59:
                    {
                        copyArray(level59);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 60:
                    {
                        copyArray(level60);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 61:
                    {
                        copyArray(level61);

                        GamePlay.Instance.timeMultiple = 34;

                        break;
                    }

                case 62:
                    {
                        copyArray(level62);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 63:
                    {
                        copyArray(level63);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 64:
                    {
                        copyArray(level64);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 65:
                    {
                        copyArray(level65);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                case 66:
                    {
                        copyArray(level66);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 67:
                    {
                        copyArray(level67);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                case 68:
                    {
                        copyArray(level68);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 69:
                    {
                        copyArray(level69);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 70:
                    {
                        copyArray(level70);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 71:
                    {
                        copyArray(level71);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 72:
                    {
                        copyArray(level72);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 73:
                    {
                        copyArray(level73);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 74:
                    {
                        copyArray(level74);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }
                case 75:
                    {
                        copyArray(level75);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                // This help case loads level76, the lowest-numbered grid that contains 20. Case
                // 140 loads an equal grid, stores 60 instead of 20 and sets no help fields.
                case 76:
                    {
                        copyArray(level76);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 77:
                    {
                        copyArray(level77);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 78:
                    {
                        copyArray(level78);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 79:
                    {
                        copyArray(level79);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 80:
                    {
                        copyArray(level80);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 81:
                    {
                        copyArray(level81);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 82:
                    {
                        copyArray(level82);

                        GamePlay.Instance.timeMultiple = 14;

                        break;
                    }

                case 83:
                    {
                        copyArray(level83);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                case 84:
                    {
                        copyArray(level84);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 85:
                    {
                        copyArray(level85);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }
                case 86:
                    {
                        copyArray(level86);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 87:
                    {
                        copyArray(level87);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 88:
                    {
                        copyArray(level88);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 89:
                    {
                        copyArray(level89);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 90:
                    {
                        copyArray(level90);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 91:
                    {
                        copyArray(level91);

                        GamePlay.Instance.timeMultiple = 14;

                        break;
                    }

                case 92:
                    {
                        copyArray(level92);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 93:
                    {
                        copyArray(level93);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 94:
                    {
                        copyArray(level94);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 95:
                    {
                        copyArray(level95);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 96:
                    {
                        copyArray(level96);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 97:
                    {
                        copyArray(level97);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 98:
                    {
                        copyArray(level98);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 99:
                    {
                        copyArray(level99);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 100:
                    {
                        copyArray(level100);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                // This help case loads level101, the lowest-numbered grid that contains 101; the
                // values 102 to 106 appear only in later grids. Case 185 loads an equal grid and
                // stores 26 instead of 17.
                case 101:
                    {
                        copyArray(level101);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 102:
                    {
                        copyArray(level102);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 103:
                    {
                        copyArray(level103);

                        GamePlay.Instance.timeMultiple = 14;

                        break;
                    }

                case 104:
                    {
                        copyArray(level104);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 105:
                    {
                        copyArray(level105);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 106:
                    {
                        copyArray(level106);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 107:
                    {
                        copyArray(level107);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 108:
                    {
                        copyArray(level108);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }

                case 109:
                    {
                        copyArray(level109);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 110:
                    {
                        copyArray(level110);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 111:
                    {
                        copyArray(level111);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 112:
                    {
                        copyArray(level112);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }
                case 113:
                    {
                        copyArray(level113);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 114:
                    {
                        copyArray(level114);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 115:
                    {
                        copyArray(level115);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 116:
                    {
                        copyArray(level116);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 117:
                    {
                        copyArray(level117);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 118:
                    {
                        copyArray(level118);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 119:
                    {
                        copyArray(level119);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 120:
                    {
                        copyArray(level120);

                        GamePlay.Instance.timeMultiple = 21;

                        break;
                    }
                case 121:
                    {
                        copyArray(level121);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 122:
                    {
                        copyArray(level122);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 123:
                    {
                        copyArray(level123);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 124:
                    {
                        copyArray(level124);

                        GamePlay.Instance.timeMultiple = 14;

                        break;
                    }

                case 125:
                    {
                        copyArray(level125);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }
                // Loads a grid equal to level1 and stores the same 48 as case 1. It writes no help
                // fields, so any help values left by an earlier call stay in place.
                case 126:
                    {
                        copyArray(level126);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                // level127 is equal to level7, but this case stores 34 where case 7 stores 48.
                case 127:
                    {
                        copyArray(level127);

                        GamePlay.Instance.timeMultiple = 34;

                        break;
                    }

                case 128:
                    {
                        copyArray(level128);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 129:
                    {
                        copyArray(level129);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 130:
                    {
                        copyArray(level130);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 131:
                    {
                        copyArray(level131);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 132:
                    {
                        copyArray(level132);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                case 133:
                    {
                        copyArray(level133);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 134:
                    {
                        copyArray(level134);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 135:
                    {
                        copyArray(level135);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                // This case and case 140 are the two cases above 100 that store 60.
                case 136:
                    {
                        copyArray(level136);

                        GamePlay.Instance.timeMultiple = 60;

                        break;
                    }

                case 137:
                    {
                        copyArray(level137);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                case 138:
                    {
                        copyArray(level138);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 139:
                    {
                        copyArray(level139);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                // The grid is equal to level76, but here no help fields are set and timeMultiple
                // is 60 rather than 20.
                case 140:
                    {
                        copyArray(level140);

                        GamePlay.Instance.timeMultiple = 60;

                        break;
                    }

                case 141:
                    {
                        copyArray(level141);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 142:
                    {
                        copyArray(level142);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 143:
                    {
                        copyArray(level143);

                        GamePlay.Instance.timeMultiple = 13;

                        break;
                    }

                // This help case loads level144, the lowest-numbered grid that contains 30; none
                // of levels 1 to 143 holds that value.
                case 144:
                    {
                        copyArray(level144);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 145:
                    {
                        copyArray(level145);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 146:
                    {
                        copyArray(level146);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 147:
                    {
                        copyArray(level147);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 148:
                    {
                        copyArray(level148);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 149:
                    {
                        copyArray(level149);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 150:
                    {
                        copyArray(level150);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 151:
                    {
                        copyArray(level151);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 152:
                    {
                        copyArray(level152);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 153:
                    {
                        copyArray(level153);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 154:
                    {
                        copyArray(level154);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 155:
                    {
                        copyArray(level155);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 156:
                    {
                        copyArray(level156);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                // The grid is equal to level51, the help grid of case 51, but this case stores 48
                // and sets no help fields.
                case 157:
                    {
                        copyArray(level157);

                        GamePlay.Instance.timeMultiple = 48;

                        break;
                    }

                // The grid is equal to level57, which case 57 pairs with 14; this case stores 26.
                case 158:
                    {
                        copyArray(level158);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                // The grid is equal to level75, which case 75 pairs with 20; this case stores 17.
                case 159:
                    {
                        copyArray(level159);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 160:
                    {
                        copyArray(level160);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 161:
                    {
                        copyArray(level161);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 162:
                    {
                        copyArray(level162);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                // This case and case 38 are the only two that store 10, the smallest timeMultiple
                // in the switch.
                case 163:
                    {
                        copyArray(level163);

                        GamePlay.Instance.timeMultiple = 10;

                        break;
                    }

                case 164:
                    {
                        copyArray(level164);

                        GamePlay.Instance.timeMultiple = 24;

                        break;
                    }

                case 165:
                    {
                        copyArray(level165);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 166:
                    {
                        copyArray(level166);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                // This help case loads level167, the lowest-numbered grid that contains 51.
                case 167:
                    {
                        copyArray(level167);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 168:
                    {
                        copyArray(level168);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }

                case 169:
                    {
                        copyArray(level169);

                        GamePlay.Instance.timeMultiple = 26;

                        break;
                    }
                case 170:
                    {
                        copyArray(level170);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }

                case 171:
                    {
                        copyArray(level171);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                case 172:
                    {
                        copyArray(level172);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 173:
                    {
                        copyArray(level173);

                        GamePlay.Instance.timeMultiple = 16;

                        break;
                    }

                case 174:
                    {
                        copyArray(level174);

                        GamePlay.Instance.timeMultiple = 20;

                        break;
                    }
                case 175:
                    {
                        copyArray(level175);

                        GamePlay.Instance.timeMultiple = 12;

                        break;
                    }

                // This help case loads level176, the lowest-numbered grid that contains 61. The
                // values 71, 81 and 91 first appear in levels 177 to 181.
                case 176:
                    {
                        copyArray(level176);
                        GamePlay.Instance.isHelp = true;
                        GamePlay.Instance.frameNumber = 1;
                        GamePlay.Instance.totalFrame = 1;
                        GamePlay.Instance.isHandShow = true;
                        GamePlay.Instance.ShowHandHelp = true;

                        GamePlay.Instance.timeMultiple = 26;
                        break;
                    }

                case 177:
                    {
                        copyArray(level177);

                        GamePlay.Instance.timeMultiple = 26;
                        break;
                    }

                case 178:
                    {
                        copyArray(level178);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 179:
                    {
                        copyArray(level179);

                        GamePlay.Instance.timeMultiple = 26;
                        break;
                    }

                case 180:
                    {
                        copyArray(level180);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }
                case 181:
                    {
                        copyArray(level181);

                        GamePlay.Instance.timeMultiple = 17;

                        break;
                    }

                case 182:
                    {
                        copyArray(level182);

                        GamePlay.Instance.timeMultiple = 14;
                        break;
                    }

                case 183:
                    {
                        copyArray(level183);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 184:
                    {
                        copyArray(level184);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                // The grid is equal to level101, but this case sets no help fields and stores 26
                // rather than 17.
                case 185:
                    {
                        copyArray(level185);

                        GamePlay.Instance.timeMultiple = 26;
                        break;
                    }
                case 186:
                    {
                        copyArray(level186);

                        GamePlay.Instance.timeMultiple = 34;
                        break;
                    }

                case 187:
                    {
                        copyArray(level187);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 188:
                    {
                        copyArray(level188);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 189:
                    {
                        copyArray(level189);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                // The grid is equal to level100, which case 100 pairs with 17; this case stores
                // 12.
                case 190:
                    {
                        copyArray(level190);

                        GamePlay.Instance.timeMultiple = 12;
                        break;
                    }
                // The grid is equal to level50, which case 50 pairs with 12; this case stores 16.
                case 191:
                    {
                        copyArray(level191);

                        GamePlay.Instance.timeMultiple = 16;
                        break;
                    }

                // The grid is equal to level98, which case 98 pairs with 20; this case stores 12.
                case 192:
                    {
                        copyArray(level192);

                        GamePlay.Instance.timeMultiple = 12;
                        break;
                    }

                case 193:
                    {
                        copyArray(level193);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 194:
                    {
                        copyArray(level194);

                        GamePlay.Instance.timeMultiple = 26;
                        break;
                    }

                case 195:
                    {
                        copyArray(level195);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }
                case 196:
                    {
                        copyArray(level196);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 197:
                    {
                        copyArray(level197);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 198:
                    {
                        copyArray(level198);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 199:
                    {
                        copyArray(level199);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 200:
                    {
                        copyArray(level200);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }
                case 201:
                    {
                        copyArray(level201);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 202:
                    {
                        copyArray(level202);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 203:
                    {
                        copyArray(level203);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 204:
                    {
                        copyArray(level204);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 205:
                    {
                        copyArray(level205);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }
                case 206:
                    {
                        copyArray(level206);

                        GamePlay.Instance.timeMultiple = 16;
                        break;
                    }

                case 207:
                    {
                        copyArray(level207);

                        GamePlay.Instance.timeMultiple = 14;
                        break;
                    }

                case 208:
                    {
                        copyArray(level208);

                        GamePlay.Instance.timeMultiple = 12;
                        break;
                    }

                case 209:
                    {
                        copyArray(level209);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 210:
                    {
                        copyArray(level210);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }
                case 211:
                    {
                        copyArray(level211);

                        GamePlay.Instance.timeMultiple = 16;
                        break;
                    }

                case 212:
                    {
                        copyArray(level212);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 213:
                    {
                        copyArray(level213);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 214:
                    {
                        copyArray(level214);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 215:
                    {
                        copyArray(level215);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }
                case 216:
                    {
                        copyArray(level216);

                        GamePlay.Instance.timeMultiple = 14;
                        break;
                    }

                case 217:
                    {
                        copyArray(level217);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 218:
                    {
                        copyArray(level218);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 219:
                    {
                        copyArray(level219);

                        GamePlay.Instance.timeMultiple = 16;
                        break;
                    }

                case 220:
                    {
                        copyArray(level220);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                // The grid is equal to level93, which case 93 pairs with 17; this case stores 21.
                case 221:
                    {
                        copyArray(level221);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 222:
                    {
                        copyArray(level222);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 223:
                    {
                        copyArray(level223);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 224:
                    {
                        copyArray(level224);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }
                case 225:
                    {
                        copyArray(level225);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 226:
                    {
                        copyArray(level226);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 227:
                    {
                        copyArray(level227);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 228:
                    {
                        copyArray(level228);

                        GamePlay.Instance.timeMultiple = 14;
                        break;
                    }

                case 229:
                    {
                        copyArray(level229);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }
                case 230:
                    {
                        copyArray(level230);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 231:
                    {
                        copyArray(level231);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 232:
                    {
                        copyArray(level232);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 233:
                    {
                        copyArray(level233);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 234:
                    {
                        copyArray(level234);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 235:
                    {
                        copyArray(level235);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }
                case 236:
                    {
                        copyArray(level236);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 237:
                    {
                        copyArray(level237);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 238:
                    {
                        copyArray(level238);

                        GamePlay.Instance.timeMultiple = 16;
                        break;
                    }

                case 239:
                    {
                        copyArray(level239);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 240:
                    {
                        copyArray(level240);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 241:
                    {
                        copyArray(level241);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

                case 242:
                    {
                        copyArray(level242);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 243:
                    {
                        copyArray(level243);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                case 244:
                    {
                        copyArray(level244);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }
                // The grid is equal to level95, which case 95 pairs with 20; this case stores 21.
                case 245:
                    {
                        copyArray(level245);

                        GamePlay.Instance.timeMultiple = 21;
                        break;
                    }

                case 246:
                    {
                        copyArray(level246);

                        GamePlay.Instance.timeMultiple = 17;
                        break;
                    }

                // The grid is equal to level74, which case 74 pairs with 21; this case stores 26.
                case 247:
                    {
                        copyArray(level247);

                        GamePlay.Instance.timeMultiple = 26;
                        break;
                    }

                case 248:
                    {
                        copyArray(level248);

                        GamePlay.Instance.timeMultiple = 20;
                        break;
                    }

                case 249:
                    {
                        copyArray(level249);

                        GamePlay.Instance.timeMultiple = 14;
                        break;
                    }

                // This is the highest case, so Level(251) or any larger number reaches no case and
                // changes nothing.
                case 250:
                    {
                        copyArray(level250);

                        GamePlay.Instance.timeMultiple = 24;
                        break;
                    }

            }
        }

        /// <summary>
        /// Copies a 5-by-5 grid cell by cell into the static GamePlay.matrix. Each cell is an int
        /// copied by value, so later writes to GamePlay.matrix never alter the levelN field, and
        /// calling Level again with the same number restores the original layout. realArray needs
        /// at least 5 rows and 5 columns or the read throws IndexOutOfRangeException; every levelN
        /// field here is declared [5,5]. GamePlay.matrix must likewise accept indices 0 to 4 in
        /// both dimensions.
        /// </summary>
        private static void copyArray(int[,] realArray)
        {
            // The bounds are fixed at 5 instead of being read from realArray.GetLength, so only
            // indices 0 to 4 are ever read or written.
            for (int row = 0; row < 5; row++)
            {
                for (int column = 0; column < 5; column++)
                {
                    // Traced with level1: row 2 writes matrix[2,1] = 1 and matrix[2,3] = 1, and
                    // the other 23 writes store 98. Every cell is written, so nothing from the
                    // previous level survives.
                    GamePlay.matrix[row, column] = realArray[row, column];
                }
            }

        }

        /// <summary>
        /// Cells are [row,column] as copyArray reads them, the outer braces being rows. This grid
        /// is equal to level1: 1 at [2,1] and [2,3], and 98 in the other 23 cells.
        /// </summary>
        int[,] level126 = new int[5, 5]
         { {98,98,98,98,98},
        {98,98,98,98,98},
            { 98, 1, 98, 1, 98},
            {98,98,98,98,98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level7: 1 at the four corners of the inner 3-by-3 block, [1,1], [1,3], [3,1]
        /// and [3,3].
        /// </summary>
        int[,] level127 = new int[5, 5]
         { {98,98,98,98,98},
            {98, 1, 98, 1, 98},
            {98,98,98,98,98},
            { 98, 1, 98, 1, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Same layout as level12 with 1 in place of 2: cells [1,3], [2,0], [2,2] and [3,1].
        /// </summary>
        int[,] level128 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
             {98,98,98, 1,98},
            {1, 98, 1, 98, 98},
            { 98, 1, 98, 98, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Same layout as level15 with 2 in place of 1: [2,0], [2,4], and [3,1] to [3,3].
        /// </summary>
        int[,] level129 = new int[5, 5]
         {  {98,98,98,98,98},
            { 98, 98, 98, 98, 98},
             {2,98, 98, 98, 2},
             {98, 2, 2, 2, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level23: nine 1s, two in each of rows 0 to 3 and one at [4,2].
        /// </summary>
        int[,] level130 = new int[5, 5]
         {  {98, 1, 98, 1, 98},
             {98, 1, 98, 1, 98},
            {1, 98, 98, 98, 1},
             {98, 1, 98, 1, 98},
            { 98, 98, 1, 98, 98}
        };

        /// <summary>
        /// Equal to level19: eight 1s on a band running from [0,3]–[0,4] down to [4,0]–[4,1].
        /// </summary>
        int[,] level131 = new int[5, 5]
         { {98,98, 98, 1, 1},
            {98, 98, 98, 1,98},
             {98, 98, 1, 98, 98},
              {98,1, 1, 98, 98 },
               {1, 1, 98, 98, 98 }
        };

        /// <summary>
        /// Equal to level26: 10 at the centre between 2s at [2,1] and [2,3], plus 1 at [1,3].
        /// </summary>
        int[,] level132 = new int[5, 5]
         {  {98, 98, 98, 98, 98},
             {98, 98, 98, 1, 98},
             {98,2, 10, 2, 98},
            { 98, 98, 98, 98, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level31: 10 at [2,2], 1 at [2,1] and [3,0], and 2 at [1,1], [1,3] and [3,2].
        /// </summary>
        int[,] level133 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
            { 98, 2, 98, 2, 98},
             {98, 1, 10, 98, 98},
             { 1, 98, 2, 98, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level44: six 1s, three 2s and 10 at [3,2]; rows 2 and 4 are all 98.
        /// </summary>
        int[,] level134 = new int[5, 5]
         { { 98, 1, 98, 98, 98},
             {1,98, 1, 2, 2},
             {98, 98, 98, 98, 98},
             {1,1, 10, 1, 2},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level43: 10 at [1,1], 2 at [0,0], [0,2] and [2,1], and five 1s.
        /// </summary>
        int[,] level135 = new int[5, 5]
         { {2, 98, 2, 98, 98},
             {1, 10, 98, 1, 98},
             {98, 2, 1, 98, 98},
             {98, 1, 98, 98, 98},
             { 98, 98, 1, 98, 98}
        };

        /// <summary>
        /// 85 at [1,1] and [3,3], 2 at [1,3] and [3,1]. A half turn of the grid maps every value
        /// onto itself.
        /// </summary>
        int[,] level136 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
              {98,85, 98, 2, 98},
             {98, 98, 98, 98, 98},
             {98, 2, 98, 85, 98},
            { 98, 98, 98, 98, 98 }
        };

        /// <summary>
        /// Equal to level36: four 1s and a single 85 at [4,2].
        /// </summary>
        int[,] level137 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
             {98, 98, 1, 98, 98},
             {98, 1, 98, 98, 98},
             {98, 1, 1, 98, 98},
             {98, 98, 85, 98, 98}
        };

        /// <summary>
        /// Equal to level40: two 85s, two 10s, one 1 and one 2, all inside the inner 3-by-3 block.
        /// </summary>
        int[,] level138 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
              {98,85, 98, 1, 98},
             {98, 10, 98, 98, 98},
             {98, 2, 10, 85, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level41: 85 at [2,2] over 10 at [3,2], four 1s above them, and 2s at [4,1] and
        /// [4,3].
        /// </summary>
        int[,] level139 = new int[5, 5]
         { { 98, 1, 98, 1, 98},
             {98, 1, 98, 1, 98},
             {98, 98, 85, 98, 98},
             {98, 98, 10, 98, 98},
            { 98, 2, 98, 2, 98}
        };

        /// <summary>
        /// Equal to level76: 20 at the centre with 1 above it and on both sides.
        /// </summary>
        int[,] level140 = new int[5, 5]
         { {98, 98, 1, 98, 98},
             {98, 98, 98, 98, 98},
             {98, 1, 20, 1, 98},
             {98, 98, 98, 98, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level86: 20 at [3,2] among nine 1s.
        /// </summary>
        int[,] level141 = new int[5, 5]
         { { 98, 98, 1, 98, 98},
             {98, 1, 98, 1, 98},
             {98, 1, 98, 1, 98},
             {1, 98, 20, 98, 1},
            { 98, 1, 98, 1, 98}
        };

        /// <summary>
        /// Equal to level97: 20 at [3,2] among twelve 1s, with row 4 all 1.
        /// </summary>
        int[,] level142 = new int[5, 5]
         { { 98, 98, 1, 98, 98},
             {98, 98, 1, 98, 98},
             {98, 1, 1, 1, 98},
             {98, 1, 20, 1, 98},
            { 1, 1, 1, 1, 1}
        };

        /// <summary>
        /// Equal to level96: 20 at [1,2] among twelve 1s.
        /// </summary>
        int[,] level143 = new int[5, 5]
         { { 1, 98, 98, 98, 1},
             {1, 98, 20, 98, 1},
             {1, 1, 98, 1, 1},
             {98, 1, 98, 1, 98},
             { 98, 1, 98, 1, 98}
        };

        /// <summary>
        /// 30 at the centre, ringed by eight 1s that fill the rest of the inner 3-by-3 block.
        /// </summary>
        int[,] level144 = new int[5, 5]
         {  {98, 98, 98, 98, 98},
             {98, 1, 1, 1, 98},
             {98, 1, 30, 1, 98},
             {98, 1, 1, 1, 98},
            { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 30 at [1,2] and seven 1s.
        /// </summary>
        int[,] level145 = new int[5, 5]
         {  {98, 1, 98, 1, 98},
              {1, 98, 30, 98, 98},
             {98, 98, 1, 1, 98},
             {98, 98, 98, 1, 98},
             {98, 98, 98, 98, 1 }
        };

        /// <summary>
        /// 30 at [2,3] and ten 1s; rows 0 and 4 are all 98.
        /// </summary>
        int[,] level146 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
              {98,1, 1, 1, 1},
             {1, 98, 98, 30, 1},
              {98,1, 1, 1, 1 },
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 30 at the centre and eight 1s, none of them in column 0 or column 4.
        /// </summary>
        int[,] level147 = new int[5, 5]
         {  { 98, 98, 98, 1, 98},
              {98,98, 1, 1, 98},
             {98, 1, 30, 1, 98},
             {98, 98, 98, 1, 98},
             {98, 98, 1, 1, 98}
        };

        /// <summary>
        /// 31 at the centre and eight 1s, placed symmetrically across both the middle row and the
        /// middle column.
        /// </summary>
        int[,] level148 = new int[5, 5]
         {  { 98, 98, 1, 98, 98},
             {98, 1, 98, 1, 98},
             {1, 98, 31, 98, 1},
             {98, 1, 98, 1, 98},
             { 98, 98, 1, 98, 98}
        };

        /// <summary>
        /// 30 at [1,1] and six 1s, none of them in row 4 or column 4.
        /// </summary>
        int[,] level149 = new int[5, 5]
         { {1, 98, 1, 98, 98},
             {98, 30, 98, 1, 98},
             {1, 1, 98, 98, 98},
             {98, 98, 1, 98, 98},
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// level149 with 31 instead of 30 at [1,1] and no 1 at [2,1], which leaves five 1s.
        /// </summary>
        int[,] level150 = new int[5, 5]
         { { 1, 98, 1, 98, 98},
             {98, 31, 98, 1, 98},
             {1, 98, 98, 98, 98},
             {98, 98, 1, 98, 98},
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 31 at the centre between 10s at [2,1] and [2,3], and seven 1s; row 4 is all 98.
        /// </summary>
        int[,] level151 = new int[5, 5]
         { {1, 98, 1, 98, 1},
             {98, 1, 98, 1, 98},
             {98, 10, 31, 10, 98},
             {98, 1, 98, 1, 98},
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 30 at [1,2], 10 at [3,2], four 1s and six 2s.
        /// </summary>
        int[,] level152 = new int[5, 5]
         {  {98, 98, 1, 98, 98},
              {98,1, 30, 1, 98},
             {2, 98, 98, 98, 1 },
             {2,2, 10, 2, 2},
              {98,98, 2, 98, 98}
        };

        /// <summary>
        /// 31 at the centre and twelve 1s; rows 0 and 1 hold 1 in columns 0, 2 and 4.
        /// </summary>
        int[,] level153 = new int[5, 5]
         {  { 1, 98, 1, 98, 1},
             {1, 98, 1, 98, 1},
             {1, 1, 31, 1, 1},
             {98, 98, 1, 98, 98},
             {98, 98, 1, 98, 98}
        };

        /// <summary>
        /// 32 at [2,4], 10 at [3,2], four 1s and seven 2s; row 0 is all 98.
        /// </summary>
        int[,] level154 = new int[5, 5]
         {  { 98, 98, 98, 98, 98},
             {98,98, 1, 98, 2},
             {98, 98, 1, 1, 32},
             {98,2, 10, 1, 2},
             { 2, 2, 2, 98, 2}
        };

        /// <summary>
        /// 31 at [3,0] beside 10 at [3,1], seven 1s and four 2s.
        /// </summary>
        int[,] level155 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
             {98, 98, 98, 1, 98},
             {1, 1, 98, 1, 1},
             {31, 10, 2, 98, 1 },
            { 1, 2, 2, 2, 98}
        };

        /// <summary>
        /// 30 at [1,3] beside 10 at [1,2], 85 at [2,3] below the 30, three 1s and two 2s.
        /// </summary>
        int[,] level156 = new int[5, 5]
         {  {98, 98, 1, 98, 98},
             {98, 1, 10, 30, 1},
             {98, 2, 98, 85, 98},
             {98, 98, 2, 98, 98 },
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level51: 40 at [0,3] and [2,1], and 1 at [0,2], [0,4] and [3,0].
        /// </summary>
        int[,] level157 = new int[5, 5]
         { { 98, 98, 1, 40, 1},
             {98, 98, 98, 98, 98},
             {98, 40, 98, 98, 98},
             {1, 98, 98, 98, 98},
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// Equal to level57: 40 at [0,3] and [3,1] with six 1s.
        /// </summary>
        int[,] level158 = new int[5, 5]
         { {98, 1, 98, 40, 98},
             {98, 98, 1, 98, 1},
             {98, 98, 98, 98, 98},
             {1, 40, 98, 98, 98 },
            { 1, 98, 1, 98, 98}
        };

        /// <summary>
        /// Equal to level75: rows 0 and 4 all 1, 40 at [1,1] and [3,3], and fourteen 1s in all.
        /// </summary>
        int[,] level159 = new int[5, 5]
         {  {1, 1, 1, 1, 1},
             {98, 40, 1, 98, 98},
             {98, 1, 98, 1, 98},
             {98, 98, 1, 40, 98},
              {1,1, 1, 1, 1 }
        };

        /// <summary>
        /// 40 at [0,0] and [4,2], 30 at [4,3], and six 1s.
        /// </summary>
        int[,] level160 = new int[5, 5]
         { { 40, 98, 1, 98, 98},
             {1, 98, 98, 98, 98},
             {98, 98, 98, 98, 98},
             {98, 1, 98, 1, 98},
              {98,1, 40, 30, 1}
        };

        /// <summary>
        /// 31 at [0,2] above 40s at [1,2] and [2,2], and seven 1s; row 4 is all 98.
        /// </summary>
        int[,] level161 = new int[5, 5]
         { {98, 1, 31, 1, 98},
             {1, 98, 40, 98, 1},
             {98, 1, 40, 1, 98},
             {98, 98, 1, 98, 98},
             { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 31 at the centre, 40 at [1,1] and [1,3], and eleven 1s.
        /// </summary>
        int[,] level162 = new int[5, 5]
         {  {98, 98, 1, 98, 98},
              {1,40, 1, 40, 1},
              {1,1, 31, 1, 1 },
             {98, 98, 1, 98, 98},
             {98, 1, 98, 1, 98}
        };

        /// <summary>
        /// 30 at [3,2] between 40s at [3,1] and [3,3], and thirteen 1s, with row 4 all 1.
        /// </summary>
        int[,] level163 = new int[5, 5]
         { {1, 98, 98, 98, 1},
             {98, 1, 1, 1, 98},
             {1, 98, 1, 98, 1},
              {98,40, 30, 40, 98       },
              {1, 1, 1, 1, 1 }
        };

        /// <summary>
        /// 30 at [1,2], 40 at [0,2] and [4,2] in the same column, and eleven 1s.
        /// </summary>
        int[,] level164 = new int[5, 5]
         {  {1, 98, 40, 98, 1},
             {1, 98, 30, 98, 1},
             {98, 98, 1, 98, 98},
             {98, 1, 98, 1, 98},
              {1,1, 40, 1, 1 }
        };

        /// <summary>
        /// 31 at [1,0], 10 at [0,2], 40 at [0,1] and [3,2], two 2s and five 1s.
        /// </summary>
        int[,] level165 = new int[5, 5]
         { { 1, 40, 10, 2, 98},
             {31, 98, 2, 1, 98},
             {98, 1, 98, 98, 98},
             {98, 98, 40, 98, 98},
              {98,1, 98, 1, 98}
        };

        /// <summary>
        /// 32 at [1,0], 40 at [1,1] and [3,3], 10 at the centre, four 1s and four 2s.
        /// </summary>
        int[,] level166 = new int[5, 5]
         { { 98, 2, 1, 1, 98},
              {32,40, 1, 98, 98},
             {98, 98, 10, 98, 98},
             {98, 98, 1, 40, 2},
             { 98, 98, 2, 2, 98}
        };

        /// <summary>
        /// 51 at [3,2] and four 2s at [1,1], [1,3], [4,1] and [4,3]; no 1 appears.
        /// </summary>
        int[,] level167 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
             {98, 2, 98, 2, 98},
             {98, 98, 98, 98, 98},
             {98, 98, 51, 98, 98},
             { 98, 2, 98, 2, 98}
        };

        /// <summary>
        /// 51 at the centre beside 10 at [2,3], 1 at [1,3] and [3,3], and 2 at [3,2] and [4,1].
        /// </summary>
        int[,] level168 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
             {98, 98, 98, 1, 98},
             {98, 98, 51, 10, 98},
             {98, 98, 2, 1, 98},
             {98, 2, 98, 98, 98}
        };

        /// <summary>
        /// 10 at the centre between 51s at [2,1] and [2,3], 1 at [1,2] and [3,3], and 2 at [3,2].
        /// </summary>
        int[,] level169 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
              {98,98, 1, 98, 98},
             {98, 51, 10, 51, 98},
             {98, 98, 2, 1, 98},
             {98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 10 at the centre, 51 at [1,1] and [3,3], and six 2s. A half turn maps every value onto
        /// itself.
        /// </summary>
        int[,] level170 = new int[5, 5]
         {  { 98, 98, 2, 98, 98},
              {98,51, 98, 2, 98},
             {2, 98, 10, 98, 2 },
             {98, 2, 98, 51, 98},
             { 98, 98, 2, 98, 98}
        };

        /// <summary>
        /// 51 at [1,2] and [3,2] around 10 at the centre, 2s across [0,1] to [0,3], and eight 1s.
        /// </summary>
        int[,] level171 = new int[5, 5]
         { { 98, 2, 2, 2, 98},
              {1,98, 51, 98, 1 },
              {1,98, 10, 98, 1 },
              { 98, 1, 51, 1, 98 },
              { 98, 1, 98, 1, 98 }
        };

        /// <summary>
        /// 51 at the centre over 10 at [3,2], 2 at [1,1] and [1,3], and ten 1s; row 0 is all 98.
        /// </summary>
        int[,] level172 = new int[5, 5]
         {  { 98, 98, 98, 98, 98},
              {98,2, 98, 2, 98},
              {98,1, 51, 1, 98 },
              {1, 1, 10, 1, 1 },
              {1, 1, 98, 1, 1 }
        };

        /// <summary>
        /// 51 at [1,2] over 10 at the centre, six 1s and six 2s; row 4 alternates 2 and 1.
        /// </summary>
        int[,] level173 = new int[5, 5]
         {   {98, 98, 98, 98, 98},
              {98,1, 51, 1, 98},
             {2, 98, 10, 98, 2 },
             {1, 98, 2, 98, 1 },
              {2,1, 2, 1, 2 }
        };

        /// <summary>
        /// 51 at the centre over 20 at [3,2], 10 at [3,3], 2 at [1,2] and [2,3], and four 1s.
        /// </summary>
        int[,] level174 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
              {98,98, 2, 98, 98},
              {98,1, 51, 2, 98  },
              {98,98, 20, 10, 98 },
              { 98, 1, 1, 1, 98 }
        };

        /// <summary>
        /// 20 at [1,2], 51 at [2,1] and [2,3], 10 at [3,2], ten 1s, and 2 across [4,1] to [4,3];
        /// the centre is 98.
        /// </summary>
        int[,] level175 = new int[5, 5]
         { {1,1, 98, 1, 1},
             {1,98, 20, 98, 1},
             {1,51, 98, 51, 1},
             {1,98, 10, 98, 1},
              {98,2, 2, 2, 98        }
        };

        /// <summary>
        /// 61 at the centre with 1 at [1,2], [1,4] and [3,4].
        /// </summary>
        int[,] level176 = new int[5, 5]
         { {98,98, 98, 98, 98},
             {98,98, 1, 98, 1},
             {98,98, 61, 98, 98},
             {98,98, 98, 98, 1},
              {98,98, 98, 98, 98 }
        };

        /// <summary>
        /// 91 at [4,2] between 1s at [4,1] and [4,3], with further 1s at [0,2] and [2,2].
        /// </summary>
        int[,] level177 = new int[5, 5]
         { {98, 98, 1, 98, 98},
              {98,98, 98, 98, 98},
              {98,98, 1, 98, 98 },
              { 98, 98, 98, 98, 98 },
              { 98, 1, 91, 1, 98 }
        };

        /// <summary>
        /// 71 at [0,2] and five 1s; rows 2 and 4 are all 98.
        /// </summary>
        int[,] level178 = new int[5, 5]
         { {98, 1, 71, 98, 98},
              {1,1, 98, 1, 98},
              {98,98, 98, 98, 98 },
              { 1, 98, 98, 98, 98 },
              { 98, 98, 98, 98, 98 }
        };

        /// <summary>
        /// 71 at [0,0], 31 at [1,1], 61 at [2,0], and 1 at [0,3] and [1,2]; rows 3 and 4 are all
        /// 98.
        /// </summary>
        int[,] level179 = new int[5, 5]
         { { 71, 98, 98, 1, 98},
              {98,31, 1, 98, 98},
              {61,98, 98, 98, 98        },
              {98,98, 98, 98, 98 },
              { 98, 98, 98, 98, 98 }
        };

        /// <summary>
        /// 71 at [1,4], 51 at [2,1], 32 at [3,1], 10 at [3,3], three 1s, and 2 at [3,0] and [4,0].
        /// </summary>
        int[,] level180 = new int[5, 5]
         { {98, 98, 98, 98, 98},
             {98,98, 98, 98, 71},
              {98,51, 1, 98, 98},
             {2,32, 98, 10, 98},
              {2,1, 98, 1, 98        }
        };

        /// <summary>
        /// 61 at [0,2], 91 at [2,0], 71 at [2,4], 81 at [4,2], 40 at [1,1] and [3,3], and six 1s.
        /// </summary>
        int[,] level181 = new int[5, 5]
         { { 98, 98, 61, 1, 98},
              {1,40, 98, 98, 98},
              {91,1, 98, 1, 71},
              {98,98, 98, 40, 1},
              {98,1, 81, 98, 98 }
        };

        /// <summary>
        /// 10 at the centre, 91 at [4,0] and [4,4], and fourteen 1s.
        /// </summary>
        int[,] level182 = new int[5, 5]
         { {1, 98, 1, 98, 1},
              {98,1, 1, 1, 98},
              {98,1, 10, 1, 98},
              {98,1, 1, 1, 98},
              {91,1, 1, 1, 91        }
        };

        /// <summary>
        /// 71 at [0,0], 40 at [0,4] and [3,1], 30 at [1,3], and nine 1s.
        /// </summary>
        int[,] level183 = new int[5, 5]
         { { 71, 98, 1, 98, 40},
              {98,98, 1, 30, 98},
              {98,98, 1, 1, 1        },
              {98,40, 98, 98, 98 },
              { 98, 1, 1, 1, 1 }
        };

        /// <summary>
        /// 51 at [3,4] above 91 at [4,4], 10 at [4,2], four 1s and three 2s.
        /// </summary>
        int[,] level184 = new int[5, 5]
         { { 98, 98, 98, 98, 98},
              {98,98, 1, 1, 98},
              {1, 98, 98, 98, 98},
              {98,2, 1, 98, 51},
              {98,2, 10, 2, 91        }
        };

        /// <summary>
        /// Equal to level101: 101 at the centre, and 1 at [0,1], [0,3], [2,1] and [2,3].
        /// </summary>
        int[,] level185 = new int[5, 5]
         { {98, 1, 98, 1, 98},
              {98,98, 98, 98, 98},
              {98,1, 101, 1, 98},
              {98,98, 98, 98, 98},
              { 98, 98, 98, 98, 98}
        };

        /// <summary>
        /// 102 at [1,2] with seven 2s; no 1 appears.
        /// </summary>
        int[,] level186 = new int[5, 5]
         { {98,2, 2, 2, 98},
              {98,98, 102, 2, 98},
              {98,98, 2, 2, 98},
              {98,98, 98, 98, 98},
              { 98, 98, 2, 98, 98}
        };

        /// <summary>
        /// 103 at [1,2] and 102 at [3,2] among eleven 2s, which include all four corners.
        /// </summary>
        int[,] level187 = new int[5, 5]
         {    {2, 98, 98, 98, 2},
              {98,2, 103, 2, 98},
              {98,2, 2, 2, 98},
              {98,2, 102, 2, 98        },
              { 2, 98, 98, 98, 2 }
        };

        /// <summary>
        /// 31 at the centre, 10 at the four corners of the inner 3-by-3 block, and fifteen 1s.
        /// </summary>
        int[,] level188 = new int[5, 5]
         { {1, 98, 1, 1, 1        },
              {1,10, 1, 10, 98},
              {1,98, 31, 1, 1},
              {1,10, 1, 10, 98},
              { 1, 98, 1, 1, 1         }
        };

        /// <summary>
        /// level45 with 1 instead of 98 at [0,0]: 10 at [1,2], six 1s and nine 2s.
        /// </summary>
        int[,] level189 = new int[5, 5]
         { {1, 2, 1, 2, 2},
              {2,2, 10, 2          , 2},
              {98,2, 98, 2, 98        },
              {98,1, 98, 1, 98 },
              {98,1, 98, 1, 98        }
        };

        /// <summary>
        /// Equal to level100: 20 at the centre and twelve 1s.
        /// </summary>
        int[,] level190 = new int[5, 5]
         { {1, 98, 1, 98, 1        },
              {98,98, 1, 98, 98},
              {1,1, 20, 1, 1        },
              {98,98, 1, 98, 98        },
              { 1, 98, 1, 98, 1 }
        };

        /// <summary>
        /// Equal to level50: 85 at [1,3] and [3,2], 10 at [3,3], six 1s and six 2s.
        /// </summary>
        int[,] level191 = new int[5, 5]
         { {98, 1, 1, 98, 98},
              {98,1, 2, 85, 98},
              {98,1, 2, 1, 2        },
              {98,1, 85, 10, 2        },
              { 98, 98, 2, 2, 98 }
        };

        /// <summary>
        /// Equal to level98: 20 at the centre and fourteen 1s.
        /// </summary>
        int[,] level192 = new int[5, 5]
         { {1, 98, 1, 98, 1},
              {1,98, 1, 98, 1 },
              {1, 98, 20, 98, 1 },
              {98, 1, 1, 1, 98        },
              { 1, 98, 1, 98, 1          }
        };

        /// <summary>
        /// 32 at [3,2] between 10s at [3,1] and [3,3], another 10 at [1,2], five 1s, and 2 at [4,1]
        /// and [4,2].
        /// </summary>
        int[,] level193 = new int[5, 5]
         { {98, 98, 1, 98, 98},
              {98,1, 10, 1 , 98},
              {98,98, 1, 98, 98 },
              {98,10, 32, 10, 98       },
              { 98, 2, 2, 1, 98         }
        };

        /// <summary>
        /// 31 at [1,2], 10 at [1,1] and [2,2], 2 at [0,1] and [1,0], and six 1s.
        /// </summary>
        int[,] level194 = new int[5, 5]
         { {98, 2, 98, 98, 98},
              {2,10, 31, 98, 98},
              {1,98, 10, 1, 98},
              {98,1, 98, 1, 1},
              {98,98, 1, 98, 98        }
        };

        /// <summary>
        /// 30 at [1,2] over 10 at the centre, six 1s and five 2s.
        /// </summary>
        int[,] level195 = new int[5, 5]
         { {98, 1, 1, 1, 98        },
              {1,98, 30, 98, 1},
              {98,1, 10, 2, 98},
              {98,2, 2, 98, 2},
              {98,98, 98, 2, 98        }
        };

        /// <summary>
        /// 31 at the centre and six 1s; apart from 98, no other value appears.
        /// </summary>
        int[,] level196 = new int[5, 5]
         { {98, 98, 98, 1, 98        },
              {98,98, 1, 98, 98        },
              {98,1, 31, 1, 98 },
              {98,98, 1, 98, 98        },
              { 98, 1, 98, 98, 98         }
        };

        /// <summary>
        /// 30 at [1,1], 10 at the centre, four 1s and three 2s; rows 0 and 4 are all 98.
        /// </summary>
        int[,] level197 = new int[5, 5]
         { {98, 98, 98, 98, 98        },
              {1,30, 98, 2 , 98},
              {1,1, 10, 98, 2          },
              {98,98, 1, 2, 98        },
              { 98, 98, 98, 98, 98         }
        };

        /// <summary>
        /// 10 at [1,2], 30 at [2,3], five 2s and four 1s; row 4 is all 98.
        /// </summary>
        int[,] level198 = new int[5, 5]
         { {2, 2, 2, 98, 98        },
              {98,2, 10, 98, 1 },
              {98,2, 98, 30, 1  },
              {98,98, 1, 1, 98        },
              { 98, 98, 98, 98, 98        }
        };

        /// <summary>
        /// 30 at [1,2] between 10s at [1,1] and [1,3], five 2s and four 1s.
        /// </summary>
        int[,] level199 = new int[5, 5]
         { {98, 2, 2, 2, 98        },
              {2,10, 30, 10, 2},
              {98,98, 98, 98, 1},
              {98,1, 1, 1, 98        },
              { 98, 98, 98, 98, 98         }
        };

        /// <summary>
        /// 32 at [0,2] over 10 at [1,2], 85 at [1,3] and [3,1], four 2s, and 1 at [1,1].
        /// </summary>
        int[,] level200 = new int[5, 5]
         { {98, 2, 32, 2, 98        },
              {2,1, 10, 85, 98},
              {98,98, 98, 98, 98        },
              {98,85, 2, 98, 98        },
              { 98, 98, 98, 98, 98         }
        };

        /// <summary>
        /// 30 at [1,1], 85 at [2,1], 10 at the centre, four 1s and five 2s.
        /// </summary>
        int[,] level201 = new int[5, 5]
         { {98, 98, 98, 1, 98        },
              {2,30, 1 , 98, 1},
              {98,85, 10, 1 , 98         },
              {2,98, 2, 98, 98        },
              { 98, 2, 2, 98, 98         }
        };

        /// <summary>
        /// 30 at [1,3] over 85 at [2,3], 10 at [3,1], nine 2s and three 1s.
        /// </summary>
        int[,] level202 = new int[5, 5]
         { {98, 2, 2, 98, 98        },
              {98,2, 2, 30, 2 },
              {2,1, 1 , 85, 2 },
              {98,10, 1, 98, 2          },
              { 98, 98, 2, 98, 98         }
        };

        /// <summary>
        /// 10 at [3,1], 85 at [3,2], 30 at [4,3], eight 2s and three 1s.
        /// </summary>
        int[,] level203 = new int[5, 5]
         { {98, 2, 98, 98, 98        },
              {2,98, 2, 98, 2},
              {2,2, 98, 2, 98        },
              {2,10, 85, 1, 98        },
              {98,1, 98, 30, 1      }
        };

        /// <summary>
        /// 31 at [3,3], 85 at [1,1], [2,3] and [4,2], 10 at [1,2] and [3,2], six 1s and three 2s;
        /// column 0 is all 98.
        /// </summary>
        int[,] level204 = new int[5, 5]
         { {98, 1, 98, 1, 98        },
              {98,85, 10, 1 , 1        },
              {98,2, 98, 85, 2  },
              {98,2, 10, 31, 1        },
              { 98, 98, 85, 98, 1  }
        };

        /// <summary>
        /// 30 at [2,3], 85 at [0,1] and [2,1], 10 at [1,2], 2 at [0,2] and [2,2], and eight 1s.
        /// </summary>
        int[,] level205 = new int[5, 5]
         { {1,85, 2, 1 , 1        },
              {98,98, 10, 98, 98        },
              {1,85, 2, 30 , 1        },
              {98,98, 98, 98, 98         },
              { 98, 1, 1, 1, 98        }
        };

        /// <summary>
        /// 30 at [0,1], 10 at [3,1] and [3,3], nine 1s and six 2s.
        /// </summary>
        int[,] level206 = new int[5, 5]
         { {1,30, 1 , 98, 1        },
              {1, 98, 1, 98, 1        },
              {1, 98, 1, 98, 1          },
              {2,10, 2, 10, 2        },
              { 98, 2, 2, 2, 98           }
        };

        /// <summary>
        /// 31 at [1,2] and twelve 1s.
        /// </summary>
        int[,] level207 = new int[5, 5]
         { {98, 1, 98, 1, 98        },
              {1,98, 31 , 98, 1        },
              {98, 1, 1, 1, 98          },
              {98,1, 1, 1, 98        },
              { 1, 98, 98, 98, 1       }
        };

        /// <summary>
        /// 10 at [0,1] between 2s at [0,0] and [0,2], 31 at [3,3], and seven 1s.
        /// </summary>
        int[,] level208 = new int[5, 5]
         { {2,10, 2, 98, 98      },
              {1, 98, 98, 1, 98        },
              {98,98, 1 , 98, 98        },
              {98,1, 98, 31, 98        },
              { 98, 1, 1, 98, 1          }
        };

        /// <summary>
        /// 30 at the centre and eleven 1s; the 30 is the only value in row 2 other than 98.
        /// </summary>
        int[,] level209 = new int[5, 5]
         { {1, 98, 1, 98, 1        },
              {1, 98, 1, 98, 1         },
              {98,98, 30, 98, 98        },
              {1,1, 98, 1, 1  },
              { 98, 98, 1, 98, 98          }
        };

        /// <summary>
        /// 30 at [3,2], 40 at [0,2] and [4,2], and fifteen 1s.
        /// </summary>
        int[,] level210 = new int[5, 5]
         { {1, 98,40, 98, 1        },
              {1, 98, 1 , 98, 1        },
              {1,1, 98, 1, 1        },
              {98,1, 30, 1 , 98 },
              { 1, 1, 40, 1, 1        }
        };

        /// <summary>
        /// 30 at the centre, 40 at [3,1] and [3,3], and twelve 1s.
        /// </summary>
        int[,] level211 = new int[5, 5]
         {  {98,1, 98, 1 , 98 },
              {98,1, 1 , 1, 98 },
              {1,98, 30, 98, 1         },
              {1,40, 98, 40, 1        },
              { 98, 1, 1, 1, 98         }
        };

        /// <summary>
        /// 40 at [1,2] and [4,2], 30 at [3,1], and six 1s.
        /// </summary>
        int[,] level212 = new int[5, 5]
         {   {98,98,1, 98 , 98 },
              {98,1,40, 1 , 98 },
              {98,98, 1, 98, 98         },
              {98,30, 98, 98, 98        },
              { 98, 1, 40, 1, 98           }
        };

        /// <summary>
        /// 31 at [1,2], 91 at [3,1] and [3,3], and four 1s; row 0 is all 98.
        /// </summary>
        int[,] level213 = new int[5, 5]
         { { 98, 98, 98, 98 , 98 },
              {98,98, 31, 98 , 98},
              {98,98, 1, 98, 98         },
              {98,91, 1, 91, 98         },
              { 98, 1, 98, 1, 98         }
        };

        /// <summary>
        /// 51 at [1,2] and [3,2] around 20 at the centre, 85 at [2,1], three 1s and four 2s.
        /// </summary>
        int[,] level214 = new int[5, 5]
         { {98, 1, 98, 1, 98        },
              {98,98, 51, 98, 1        },
              {98,85, 20, 98, 98  },
              {98,98, 51, 98, 2        },
              { 98, 2, 2, 2, 98           }
        };

        /// <summary>
        /// Row 2 reads 85, 40, 10, 40, 85. The other cells are 51 at [1,3] and [3,1], 32 at [3,3],
        /// 2 at [1,1], and 1 at [1,2] and [3,2].
        /// </summary>
        int[,] level215 = new int[5, 5]
         { { 98, 98, 98, 98, 98         },
              {98,2, 1, 51, 98        },
              {85,40, 10, 40, 85},
              {98,51, 1, 32, 98        },
              { 98, 98, 98, 98, 98          }
        };

        /// <summary>
        /// Column 0 is all 1. 10 at [1,2], 51 at [2,2] and [4,2], 40 at [2,1] and [2,3], 32 at
        /// [3,4], six 1s and five 2s.
        /// </summary>
        int[,] level216 = new int[5, 5]
         { {1, 98, 98, 98, 2        },
              {1,1, 10, 2, 2        },
              {1,40, 51, 40, 2 },
              {1,98, 98, 98, 32            },
              { 1, 98, 51, 98, 2        }
        };

        /// <summary>
        /// 51 at [1,2] and [1,3], 30 at [2,4], 10 at [3,3], four 1s and four 2s.
        /// </summary>
        int[,] level217 = new int[5, 5]
         { { 98, 98, 98, 1, 98       },
              {98,98, 51, 51, 1        },
              {98,2, 2, 98, 30 },
              {98,98, 2, 10, 1        },
              { 98, 98, 2, 98, 1          }
        };

        /// <summary>
        /// Row 3 reads 1, 51, 30, 10, 1, with eleven 1s in all; row 0 is all 98.
        /// </summary>
        int[,] level218 = new int[5, 5]
         { { 98, 98, 98, 98, 98        },
              {98,98, 1, 1, 1        },
              {98,98, 98, 1, 1         },
              {1,51, 30, 10, 1        },
              { 98, 1, 1, 1, 1          }
        };

        /// <summary>
        /// 51 at [1,0] and [1,4], 20 at [1,2], four 2s in row 0, and seven 1s.
        /// </summary>
        int[,] level219 = new int[5, 5]
         { { 2, 2, 98, 2, 2         },
              {51,98, 20, 98, 51         },
              {98,1, 1, 1, 98        },
              {98,1, 1, 1, 98        },
              { 98, 98, 1, 98, 98          }
        };

        /// <summary>
        /// 61 at [1,0], 81 at [3,4], 20 at the centre and eight 2s; no 1 appears.
        /// </summary>
        int[,] level220 = new int[5, 5]
         { { 98, 2, 98, 98, 98        },
              {61,2, 2, 2, 98   },
              {98,98, 20, 98, 98},
              {98,2, 2, 2, 81},
              { 98, 98, 98, 2, 98          }
        };

        /// <summary>
        /// Equal to level93: 20 at the centre, 10 at [1,1] and [3,3], four 1s and six 2s.
        /// </summary>
        int[,] level221 = new int[5, 5]
         { {98, 98, 2, 98, 98        },
              {98,10, 1, 2, 98},
              {2,1, 20, 1, 2   },
              {98,2, 1, 10, 98       },
              { 98, 98, 2, 98, 98          }
        };

        /// <summary>
        /// 85 at [0,2], 51 at the centre over 10 at [3,2], four 1s left of column 2 and four 2s
        /// right of it.
        /// </summary>
        int[,] level222 = new int[5, 5]
         { {98, 98, 85, 98, 98         },
              {98,1, 98, 2, 98    },
              {1,98, 51, 98, 2},
              {1,98, 10, 98, 2},
              { 98, 1, 98, 2, 98           }
        };

        /// <summary>
        /// 20 at the centre, 51 at [1,2] and [3,2], 40 at [2,1] and [2,3], six 1s, and a single 2
        /// at [4,2].
        /// </summary>
        int[,] level223 = new int[5, 5]
         { { 98, 98, 98, 98, 98      },
              {98,1, 51, 1, 98         },
              {1,40, 20, 40, 1       },
              {98,1, 51, 1, 98           },
              { 98, 98, 2, 98, 98           }
        };

        /// <summary>
        /// 30 at [0,2], 20 at [3,2] between 91s, 10 at [4,2], and ten 2s.
        /// </summary>
        int[,] level224 = new int[5, 5]
         { {2, 98, 30, 98, 2      },
              {98,98, 98, 98, 98          },
              {2,98, 98, 98, 2           },
              {2,91, 20, 91 , 2      },
              { 2, 2, 10, 2, 2        }
        };

        /// <summary>
        /// Rows 0, 2 and 4 are each filled with one value, 2, 85 and 1 respectively. 20 at [1,4]
        /// and [3,1], and 30 at [3,2].
        /// </summary>
        int[,] level225 = new int[5, 5]
         { { 2, 2, 2, 2, 2        },
              {98,98, 98, 98, 20       },
              {85,85, 85, 85, 85   },
              {98,20, 30, 98, 98           },
              { 1, 1, 1, 1, 1       }
        };

        /// <summary>
        /// 61 at [1,1], 51 at the centre between 10s, 85 at [4,2], two 1s and three 2s.
        /// </summary>
        int[,] level226 = new int[5, 5]
         {  {98, 98, 98, 98, 98       },
              {98,61, 98, 2, 98     },
              {1,10, 51, 10 , 2  },
              {98,1, 98, 2, 98           },
              { 98, 98, 85, 98, 98           }
        };

        /// <summary>
        /// 30 at the centre and nine 1s.
        /// </summary>
        int[,] level227 = new int[5, 5]
         { { 98, 1, 98, 98, 98           },
              {98,98, 1, 98, 98            },
              {98,1, 30, 98, 1    },
              {1,98, 1, 1, 98        },
              { 98, 1, 98, 98, 1          }
        };

        /// <summary>
        /// 31 at [3,3] and nine 1s.
        /// </summary>
        int[,] level228 = new int[5, 5]
         {   {98,98, 1, 98, 98         },
              {98,1, 98, 1, 98          },
              {1,98, 1, 98, 1  },
              {98,1, 98, 31 , 98      },
              { 1, 98, 98, 98, 1           }
        };

        /// <summary>
        /// 51 at [0,2], [1,1] and [1,3] around 10 at [1,2], row 2 all 1, and four 2s.
        /// </summary>
        int[,] level229 = new int[5, 5]
         { { 98, 98, 51, 98, 98         },
              {98,51, 10, 51, 98          },
              {1,1, 1, 1, 1           },
              {98,2, 98, 2, 98       },
              { 98, 2, 98, 2, 98          }
        };

        /// <summary>
        /// 104 at [1,4], 30 at [3,2], and twelve 1s.
        /// </summary>
        int[,] level230 = new int[5, 5]
         { {98, 1, 98, 1, 1         },
              {1,98, 1, 98, 104  },
              {98,1, 98, 1, 1     },
              {1,98, 30, 98, 98          },
              { 98, 1, 1, 98, 1           }
        };

        /// <summary>
        /// 10 at the centre and at [3,3], 51 at [2,4], 30 at [3,2], and nine 1s.
        /// </summary>
        int[,] level231 = new int[5, 5]
         { { 98, 98, 1, 98, 98         },
              {98,1, 98, 1, 98         },
              {98,1, 10, 98, 51          },
              {98,1, 30, 10, 1        },
              { 98, 1, 1, 1, 98            }
        };

        /// <summary>
        /// 30 at the centre, 40 at [1,1] and [1,3], and eight 1s; row 4 is all 98.
        /// </summary>
        int[,] level232 = new int[5, 5]
         { { 98, 1, 98, 1, 98         },
              {1,40, 1, 40, 1   },
              {98,1, 30, 1, 98      },
              {98,98, 1, 98, 98        },
              { 98, 98, 98, 98, 98            }
        };

        /// <summary>
        /// 30 at [1,2], 91 at [4,2], and ten 1s; row 0 is all 98.
        /// </summary>
        int[,] level233 = new int[5, 5]
         { { 98, 98, 98, 98, 98           },
              {1,1, 30, 1, 1       },
              {98,1, 98, 1, 98        },
              {1,1, 98, 1, 1      },
              { 98, 98, 91, 98, 98            }
        };

        /// <summary>
        /// 85 at [1,1] and [2,3], 10 at the centre over 20 at [3,2], 51 at [4,1] and [4,3], six 2s,
        /// and 1 at [3,0].
        /// </summary>
        int[,] level234 = new int[5, 5]
         { {2, 98, 2, 98, 2   },
              {98,85, 98, 2, 98    },
              {98,2, 10, 85 , 98  },
              {1,98, 20, 98, 2            },
              { 98, 51, 98, 51, 98            }
        };

        /// <summary>
        /// 71 at [0,4], 40 at [1,1] and [3,2], 10 at [3,3], four 2s and five 1s.
        /// </summary>
        int[,] level235 = new int[5, 5]
         { { 98, 2, 1, 98, 71          },
              {1,40, 98, 2, 98         },
              {98,2, 1, 98, 98         },
              {98,2, 40, 10 , 98      },
              { 98, 98, 1, 1, 98         }
        };

        /// <summary>
        /// 10 at [1,3] over 85 at [2,3], 20 at [3,1], 51 at [3,2], four 1s and three 2s.
        /// </summary>
        int[,] level236 = new int[5, 5]
         { { 98, 1, 98, 2, 98    },
              {1,98, 1, 10, 2      },
              {98,1, 98, 85, 98},
              {98,20, 51, 98 , 2     },
              { 98, 98, 98, 98, 98      }
        };

        /// <summary>
        /// 31 at the centre and nine 1s.
        /// </summary>
        int[,] level237 = new int[5, 5]
         { { 98, 1, 98, 98, 1        },
              {1,98, 1, 1, 98      },
              {98,98, 31 , 1 , 98       },
              {1,98, 98, 98, 1      },
              { 98, 98, 1, 98, 98       }
        };

        /// <summary>
        /// Row 2 reads 10, 85, 85, 10, 1. 51 at [4,1], five 1s and four 2s.
        /// </summary>
        int[,] level238 = new int[5, 5]
         {  {98, 98, 1, 98, 98       },
              {2,1, 98, 2, 98        },
              {10, 85, 85 , 10, 1  },
              {1,2, 98, 1, 98      },
              { 98, 51, 98, 2, 98      }
        };

        /// <summary>
        /// 51 at [1,2], 10 at [1,3] and [3,1], 31 at [2,3], 85 at [3,2], four 1s and five 2s.
        /// </summary>
        int[,] level239 = new int[5, 5]
         {   {98, 1, 98, 2, 98       },
              {1,98, 51 , 10, 1  },
              {98,2, 98, 31, 98     },
              {2,10, 85, 98 , 2     },
              { 98, 1, 2, 98, 98      }
        };

        /// <summary>
        /// 40 at [0,3] and [3,2], 20 at [1,2], 30 at [2,1], and ten 1s.
        /// </summary>
        int[,] level240 = new int[5, 5]
         { { 1, 98, 1, 40, 1       },
              {98,1, 20, 1, 98         },
              {1,30, 98, 1, 98      },
              {98,1, 40, 1, 98       },
              { 98,98, 1, 98, 98       }
        };

        /// <summary>
        /// 61 at [1,0], 81 at [3,4], 30 at [3,2], and six 1s.
        /// </summary>
        int[,] level241 = new int[5, 5]
         { {98,98, 1, 98, 98       },
              {61,98, 98, 1, 98        },
              {98,98, 1, 98, 98     },
              {1,1, 30, 1, 81      },
              { 98, 98, 98, 98, 98       }
        };

        /// <summary>
        /// 10 at the middle of each edge, 51 at [1,2] and [3,2], 85 at [1,4] and [3,0], and eight
        /// 1s. A half turn maps every value onto itself.
        /// </summary>
        int[,] level242 = new int[5, 5]
         { {98,1, 10, 1, 98      },
              {1,98, 51, 98, 85  },
              {10,1, 98, 1, 10   },
              {85,98, 51, 98, 1        },
              { 98,1, 10, 1, 98       }
        };

        /// <summary>
        /// 20 at [1,2], 40 at [2,1] and [2,3], 30 at [3,1], and nine 1s.
        /// </summary>
        int[,] level243 = new int[5, 5]
         { {98, 1, 98, 1, 98        },
              {1,98, 20, 98, 1       },
              {98,40, 98, 40, 98       },
              {1,30, 1, 98 , 1     },
              { 98, 1, 98, 1, 98        }
        };

        /// <summary>
        /// 31 at [3,1] and eight 1s.
        /// </summary>
        int[,] level244 = new int[5, 5]
         { { 1, 98, 98, 98, 98          },
              {98,1, 98, 1, 98         },
              {98,98, 1, 98, 98        },
              {98,31, 98, 1 , 98      },
              { 1, 98, 1, 1, 98      }
        };

        /// <summary>
        /// Equal to level95: 20 at [1,2], 40 at [1,3] and [4,1], and eleven 1s.
        /// </summary>
        int[,] level245 = new int[5, 5]
         { {98, 1, 98, 1, 98      },
              {1,98, 20, 40 , 98  },
              {98,1, 1, 98, 1   },
              {1,98, 98, 1 , 98      },
              { 1, 40, 1, 98, 1       }
        };

        /// <summary>
        /// 71 at [1,1], 10 at [1,2], 30 at [2,3], 51 at [3,2], 91 at [3,3], two 2s and seven 1s.
        /// </summary>
        int[,] level246 = new int[5, 5]
         { { 98, 98, 2, 1, 98         },
              {98,71, 10, 2, 1        },
              {1,98, 1, 30, 98        },
              {1,98, 51, 91 , 98  },
              { 98, 1, 98, 1, 98       }
        };

        /// <summary>
        /// Equal to level74: 40 at [2,3] and [4,2], and eleven 1s.
        /// </summary>
        int[,] level247 = new int[5, 5]
         { { 98, 98, 98, 98, 98        },
              {98,1, 1, 1, 1        },
              {1,98, 98, 40 , 1 },
              {98,1, 1, 1, 1       },
              { 98,98, 40, 1, 98           }
        };

        /// <summary>
        /// 51 at [0,1] and [0,3], 10 at [2,1] and [2,3], 85 at [3,2], 2 at [1,0] and [1,4], and
        /// seven 1s. The grid mirrors onto itself across column 2.
        /// </summary>
        int[,] level248 = new int[5, 5]
         { {98, 51, 98, 51, 98      },
              {2,98, 98, 98, 2        },
              {1,10, 98, 10, 1        },
              {1,1, 85, 1 , 1   },
              { 98, 98, 1, 98, 98       }
        };

        /// <summary>
        /// 85 at [2,1], 51 at [2,4], 10 at [3,2], eight 2s and three 1s.
        /// </summary>
        int[,] level249 = new int[5, 5]
         { { 98, 2, 2, 98, 98    },
              {2,2, 98, 1, 98          },
              {98,85, 2, 2 , 51  },
              {98,1, 10, 2, 98      },
              { 98,98, 1, 98, 2       }
        };

        /// <summary>
        /// 31 at [1,1], 40 at [2,3] and [3,1], 20 at [3,3], and nine 1s.
        /// </summary>
        int[,] level250 = new int[5, 5]
         { { 98, 98, 98, 1, 98        },
              {98,31, 98, 98 , 1  },
              {1,1, 98, 40, 1   },
              {98,40, 1, 20 , 1              },
              { 98, 1, 98, 1, 98          }
        };

       /// <summary>
       /// The copyArray trace uses this grid: 1 at [2,1] and [2,3], and 98 in every other cell.
       /// </summary>
       int[,] level1 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98,98,98,98,98},
        { 98,1, 98, 1, 98},
        {98,98,98,98,98},
        { 98, 98, 98, 98, 98}
        };

       /// <summary>
       /// 2 at [1,2] and [3,2]; only 2 and 98 appear.
       /// </summary>
       int[,] level2 = new int[5, 5]
       { {98, 98, 98, 98, 98},
         {98, 98, 2, 98, 98},
        {98, 98, 98, 98, 98},
         {98, 98, 2, 98, 98},
        { 98, 98, 98, 98, 98}
        };

       /// <summary>
       /// 1 at [1,2] and [2,1].
       /// </summary>
       int[,] level3 = new int[5, 5]
       { {98, 98, 98, 98, 98},
       {98, 98, 1, 98, 98},
        {98, 1, 98, 98, 98},
        {98, 98, 98, 98, 98},
       { 98, 98, 98, 98, 98  }
       };

       /// <summary>
       /// 2 at [1,2], [2,1] and [2,3].
       /// </summary>
       int[,] level4 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 98, 2, 98, 98},
        {98, 2, 98, 2, 98},
        {98, 98, 98, 98, 98},
        { 98, 98, 98, 98, 98 }
        };

       /// <summary>
       /// 1 on the four cells next to the centre; the centre itself stays 98.
       /// </summary>
       int[,] level5 = new int[5, 5]
       { {98, 98, 98, 98, 98},
       {98, 98, 1, 98, 98},
        {98, 1, 98, 1, 98},
        {98, 98, 1, 98, 98},
        { 98, 98, 98, 98, 98  }
       };
       /// <summary>
       /// 2 at [1,1], [2,1] and [2,3].
       /// </summary>
       int[,] level6 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 2, 98, 98, 98},
        {98, 2, 98, 2, 98},
        {98, 98, 98, 98, 98},
        { 98, 98, 98, 98, 98 }
        };

       /// <summary>
       /// 1 at the corners of the inner 3-by-3 block; level127 holds the same cells.
       /// </summary>
       int[,] level7 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 1, 98, 1, 98},
        {98, 98, 98, 98, 98},
        { 98, 1, 98, 1, 98 },
        { 98, 98, 98, 98, 98  }
        };

       /// <summary>
       /// 2 across [1,1] to [1,3] and at [3,2].
       /// </summary>
       int[,] level8 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 2, 2, 2, 98},
        {98, 98, 98, 98, 98},
         {98, 98, 2, 98, 98},
         { 98, 98, 98, 98, 98   }
        };

       /// <summary>
       /// Six 1s: row 1 columns 1 to 3, plus [2,2], [3,1] and [3,3].
       /// </summary>
       int[,] level9 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 1, 1, 1, 98},
        {98, 98, 1, 98, 98},
        {98,1, 98, 1, 98  },
        { 98, 98, 98, 98, 98  }
        };

       /// <summary>
       /// Seven 2s covering the inner 3-by-3 block except [1,2] and [3,2].
       /// </summary>
       int[,] level10 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 2, 98, 2, 98},
        {98, 2, 2, 2, 98},
        {98, 2, 98, 2, 98},
        { 98, 98, 98, 98, 98  }
        };

       /// <summary>
       /// 1 at [0,0], [1,1], [2,1] and [2,2].
       /// </summary>
       int[,] level11 = new int[5, 5]
       { {1, 98, 98, 98, 98  },
        { 98, 1, 98, 98, 98},
        {98, 1, 1, 98, 98},
        {98, 98, 98, 98, 98},
        { 98, 98, 98, 98, 98  }
        };

       /// <summary>
       /// 2 at [1,3], [2,0], [2,2] and [3,1]; level128 puts 1 on the same cells.
       /// </summary>
       int[,] level12 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 98, 98, 2, 98},
        {2, 98, 2, 98, 98},
        {98, 2, 98, 98, 98},
         {98, 98, 98, 98, 98   }
        };

       /// <summary>
       /// Six 1s, all in columns 0 to 2 of rows 2 to 4.
       /// </summary>
       int[,] level13 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 98, 98, 98, 98},
        {1, 98, 1, 98, 98},
        {1,1, 98, 98, 98  },
        { 1, 98, 1, 98, 98  }
        };

       /// <summary>
       /// Eight 2s, all in rows 2 to 4.
       /// </summary>
       int[,] level14 = new int[5, 5]
       { {98, 98, 98, 98, 98},
        {98, 98, 98, 98, 98},
        {98, 2, 98, 98, 2},
        {2,2, 98, 2, 2},
        { 2, 98, 98, 98, 2  }
        };

       /// <summary>
       /// 1 at [2,0], [2,4] and [3,1] to [3,3]; level129 puts 2 on the same cells.
       /// </summary>
       int[,] level15 = new int[5, 5]
       { {98, 98, 98, 98, 98      },
        {98, 98, 98, 98, 98       },
        {  1, 98, 98, 98,1         },
        { 98, 1,1, 1, 98           },
        { 98, 98, 98, 98, 98      }
        };

       /// <summary>
       /// Eight 2s in a diamond around a 98 centre.
       /// </summary>
       int[,] level16 = new int[5, 5]
       { {98, 98, 2, 98, 98      },
        {98, 2, 98, 2, 98       },
        {  2, 98, 98, 98,2         },
        { 98, 2, 98, 2, 98           },
        { 98, 98, 2, 98, 98      }
        };

       /// <summary>
       /// Seven 1s, all in columns 1 to 3.
       /// </summary>
       int[,] level17 = new int[5, 5]
       { {98, 98, 98, 98, 98      },
        {98, 1,1, 1, 98       },
        {98, 98,1, 98, 98         },
        { 98, 1,1, 98, 98           },
        { 98, 98, 1, 98, 98      }
        };

       /// <summary>
       /// Six 2s on a band running from [1,4] down to [4,1].
       /// </summary>
       int[,] level18 = new int[5, 5]
       { {98, 98, 98, 98, 98      },
        {98, 98, 98, 98,2      },
        {98, 98, 98, 2, 98       },
        { 98, 98, 2,2, 98           },
        { 98, 2, 2, 98, 98      }
        };

       /// <summary>
       /// Eight 1s on a band running from the top right to the bottom left; level131 matches it.
       /// </summary>
       int[,] level19 = new int[5, 5]
       { {98, 98, 98, 1,1      },
        {98, 98, 98, 1, 98       },
        {98, 98, 1, 98, 98         },
        { 98, 1,1, 98, 98           },
        { 1,1, 98, 98, 98      }
        };

       /// <summary>
       /// Six 2s, none of them above row 2.
       /// </summary>
       int[,] level20 = new int[5, 5]
       { {98, 98, 98, 98, 98      },
        {98, 98, 98, 98, 98       },
        { 2, 98, 2, 98, 2        },
        { 98, 2, 98,2,98           },
        { 98, 98, 2, 98, 98      }
        };
       /// <summary>
       /// Nine 1s, none of them above row 2.
       /// </summary>
       int[,] level21 = new int[5, 5]
       { {98, 98, 98, 98, 98      },
        {98, 98, 98, 98, 98       },
        { 1, 98, 1, 98,1       },
        { 1, 98, 1,98,1           },
        { 98, 1,1,1, 98      }
        };

       /// <summary>
       /// Eight 2s, one of them at the centre.
       /// </summary>
       int[,] level22 = new int[5, 5]
       { {98, 98, 98, 98, 98      },
        {98, 2, 98, 2, 98       },
        { 2, 98, 2, 98, 2        },
        { 98, 2, 98,2,98           },
        { 98, 98, 2, 98, 98      }
        };

       /// <summary>
       /// Nine 1s; level130 matches it cell for cell.
       /// </summary>
       int[,] level23 = new int[5, 5]
       { {98, 1, 98, 1, 98      },
        {98, 1, 98, 1, 98       },
        { 1, 98, 98, 98, 1        },
        { 98, 1, 98,1,98           },
        { 98, 98, 1, 98, 98      }
        };

       /// <summary>
       /// Nine 2s, with row 2 all 2.
       /// </summary>
       int[,] level24 = new int[5, 5]
       { {98, 98, 2, 98, 98      },
        {98, 2, 98, 98, 98       },
        { 2,2,2,2,2     },
        { 98, 98, 98,2,98           },
        { 98, 98, 2, 98, 98      }
        };
       /// <summary>
       /// Thirteen 1s, with row 3 all 1.
       /// </summary>
       int[,] level25 = new int[5, 5]
       { {98, 98, 1, 98, 98      },
        {98,1,1, 1, 98       },
        { 98, 1, 98, 1,98         },
        { 1, 1,1,1, 1           },
        {1,98, 98, 98,1      }
        };
       /// <summary>
       /// 10 at the centre between 2s, and 1 at [1,3]; level132 matches it.
       /// </summary>
       int[,] level26 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98, 98, 98, 1,98       },
        { 98, 2, 10, 2, 98           },
        {98,98, 98, 98, 98       },
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// 10 at [2,1], 1 at [1,1] and [2,2], and 2 at [3,2].
       /// </summary>
       int[,] level27 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98,1, 98, 98, 98},
        { 98, 10, 1, 98, 98        },
        {98,98, 2,98, 98},
        { 98, 98, 98,98,98           }
        };

       /// <summary>
       /// 10 at the centre, 1 at [1,2] and [2,1], and 2 at [3,3].
       /// </summary>
       int[,] level28 = new int[5, 5]
       { {98, 98, 98, 98,98        },
        {98, 98, 1, 98,98},
        { 98,1, 10, 98, 98        },
        {98,98, 98,2,98},
        { 98, 98, 98,98,98           }
        };

       /// <summary>
       /// The four 1s of level7 plus 10 at the centre.
       /// </summary>
       int[,] level29 = new int[5, 5]
       { {98, 98, 98, 98,98        },
        {98,1, 98, 1,98},
        { 98,98, 10, 98, 98        },
        {98,1, 98,1,98},
        { 98, 98, 98,98,98           }
        };

       /// <summary>
       /// 10 at [3,3], 2 at [1,3], [1,4] and [3,4], and 1 at [3,2] and [4,3].
       /// </summary>
       int[,] level30 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 98, 98, 2, 2 },
        { 98, 98, 98, 98, 98         },
        {98,98, 1, 10,2  },
        { 98, 98, 98,1,98     }
        };

       /// <summary>
       /// Equal to level133.
       /// </summary>
       int[,] level31 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98,2, 98, 2,98},
        { 98,1, 10, 98, 98        },
        {1, 98,2,98, 98},
        { 98, 98, 98,98,98           }
        };
       /// <summary>
       /// 10 at the centre with 1 above it and on both sides, and 2 at [3,1] and [3,3].
       /// </summary>
       int[,] level32 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98,98, 1, 98,98},
        { 98,1, 10, 1, 98        },
        {98,2, 98, 2,98},
        { 98, 98, 98,98,98           }
        };

       /// <summary>
       /// 10 at [3,2], six 1s, and 2 at [1,3] and [3,3].
       /// </summary>
       int[,] level33 = new int[5, 5]
       { {98, 98, 98, 98, 98          },
        {1, 98, 1,2, 98 },
        { 98, 1, 98, 98, 98             },
        {1,1, 10, 2,98  },
        { 98, 98, 1, 98, 98       }
        };

       /// <summary>
       /// 85 at [1,1], and 2 at [2,2] and [3,1]; no 1 appears.
       /// </summary>
       int[,] level34 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98, 85, 98,98,98},
        { 98,98, 2,98,98        },
        {98, 2, 98, 98, 98},
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// 85 at [3,2], and 1 at [1,1] and [2,0].
       /// </summary>
       int[,] level35 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98,1, 98,98,98},
        { 1,98, 98,98, 98        },
        {98,98,85, 98,98},
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// Four 1s and 85 at [4,2]; level137 matches it.
       /// </summary>
       int[,] level36 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98,98, 1, 98,98},
        { 98,1, 98,98, 98        },
        {98,1,1, 98,98},
        { 98, 98, 85,98,98          }
        };

       /// <summary>
       /// All three values sit in column 1: 1 at [1,1], 10 at [2,1] and 85 at [3,1].
       /// </summary>
       int[,] level37 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 98, 98,98},
        { 98,10, 98,98,98       },
        {98, 85, 98,98,98},
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// 85 at [2,0] beside 10 at [2,1], 1 at [1,1], and 2 at [3,2].
       /// </summary>
       int[,] level38 = new int[5, 5]
       { {98, 98, 98, 98, 98     },
        {98, 1, 98,98  ,98},
        { 85,10, 98,98,98       },
        {98,98,2,98,98},
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// 85 at [2,1], and 10 at [2,3] between 2s above and below it.
       /// </summary>
       int[,] level39 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98,98, 98, 2,98},
        { 98, 85, 98,10 ,98      },
        {98, 98, 98, 2,98},
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// Equal to level138.
       /// </summary>
       int[,] level40 = new int[5, 5]
       { {98, 98, 98, 98, 98        },
        {98, 85, 98,1 ,98},
        { 98,10, 98,98,98       },
        {98, 2,10, 85,98},
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// Equal to level139.
       /// </summary>
       int[,] level41 = new int[5, 5]
       { {98, 1, 98, 1,98       },
        {98,1, 98 ,1,98},
        { 98,98, 85, 98,98      },
        {98, 98,10,98,98},
        { 98, 2, 98, 2,98          }
        };

       /// <summary>
       /// 10 at [1,1], 85 at [2,0], four 1s and four 2s.
       /// </summary>
       int[,] level42 = new int[5, 5]
       { {98, 1, 2, 98,98       },
        {1,10, 98,2,98},
        { 85,98, 1, 2,98      },
        {98, 1, 2, 98,98},
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// Equal to level135.
       /// </summary>
       int[,] level43 = new int[5, 5]
       { {2, 98, 2, 98, 98       },
        {1,10, 98,1,98},
        { 98,2, 1, 98,98      },
        {98, 1, 98, 98,98},
        { 98, 98, 1, 98, 98          }
        };

       /// <summary>
       /// Equal to level134.
       /// </summary>
       int[,] level44 = new int[5, 5]
       { {98, 1, 98, 98, 98       },
        {1,98, 1,2,2},
        { 98,98, 98, 98,98      },
        {1,1,10,1, 2             },
        {98, 98, 98,98, 98          }
        };

       /// <summary>
       /// 10 at [1,2], five 1s and nine 2s; level189 differs from it only at [0,0].
       /// </summary>
       int[,] level45 = new int[5, 5]
       { {98, 2, 1, 2, 2       },
        {2,2, 10,2,2},
        { 98,2, 98,2, 98      },
        {98, 1, 98, 1,98       },
        { 98, 1, 98, 1, 98          }
        };

       /// <summary>
       /// 10 at [3,2], six 2s and seven 1s; row 4 is all 98.
       /// </summary>
       int[,] level46 = new int[5, 5]
       { {2,2, 2, 2, 98       },
        {2,1, 98,2,98},
        { 1,1, 1, 1,98      },
        {1, 98, 10,1,98       },
        {98, 98,98, 98, 98          }
        };
       /// <summary>
       /// 10 at [3,2], eight 1s with row 1 all 1, and six 2s.
       /// </summary>
       int[,] level47 = new int[5, 5]
       { {98, 1, 98,1, 98       },
        {1,1, 1, 1,1},
        { 98,1, 98,2, 98      },
        {2, 2, 10,98,2       },
        { 98, 2, 98, 2, 98          }
        };

       /// <summary>
       /// 85 at [2,1] beside 10 at [2,2], five 1s and five 2s.
       /// </summary>
       int[,] level48 = new int[5, 5]
       { {98,1, 1, 98,98       },
        {1,1,98, 98,98},
        { 1,85, 10,98,2      },
        {98,98,98, 2,2             },
        { 98, 98, 2,2, 98          }
        };

       /// <summary>
       /// 10 at [1,2] and [2,0], 85 at [1,3], [2,4] and [3,1], 2 at [0,0] and [0,1], and seven 1s.
       /// </summary>
       int[,] level49 = new int[5, 5]
       { {2,2, 98, 98,98       },
        {1,98, 10, 85,98},
        { 10, 98,98,1, 85      },
        {1, 85,1,98,1       },
        { 98, 1, 98, 1, 98          }
        };

       /// <summary>
       /// Equal to level191.
       /// </summary>
       int[,] level50 = new int[5, 5]
       { {98, 1,1, 98, 98       },
        {98,1, 2,85,98},
        { 98,1, 2, 1, 2      },
        {98,1, 85, 10, 2       },
        { 98, 98, 2,2,98          }
        };

       /// <summary>
       /// Equal to level157.
       /// </summary>
       int[,] level51 = new int[5, 5]
       { {98, 98, 1, 40, 1       },
        {98,98, 98,98,98},
        { 98, 40, 98,98,98      },
        {1, 98, 98,98,98       },
        { 98, 98, 98,98, 98          }
        };

       /// <summary>
       /// 40 at [0,4] and [3,1], and 1 at [0,3], [1,4], [3,0] and [4,1].
       /// </summary>
       int[,] level52 = new int[5, 5]
       { {98,98, 98,1, 40       },
        {98,98, 98, 98,1},
        { 98,98, 98, 98,98      },
        {1, 40, 98, 98,98       },
        { 98, 1, 98, 98, 98          }
        };

       /// <summary>
       /// 40 at the centre and at [4,2], and five 1s.
       /// </summary>
       int[,] level53 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98,1, 98,1,98},
        { 98,98, 40, 98,98      },
        {98, 98, 1, 98,98       },
        { 98, 1, 40, 1, 98          }
        };

       /// <summary>
       /// 40 at [1,1] and [4,3], and seven 1s.
       /// </summary>
       int[,] level54 = new int[5, 5]
       { {98, 1, 98, 98, 98       },
        {1, 40, 1,98, 98},
        { 98,1, 98, 1,98      },
        {98, 98, 1, 98,1       },
        { 98, 98, 98,40, 98          }
        };

       /// <summary>
       /// 40 at the centre and at [3,3], and seven 1s.
       /// </summary>
       int[,] level55 = new int[5, 5]
       { {98,98, 1, 98, 98       },
        {98,1, 98 , 1,98},
        { 98,1 , 40, 1, 98      },
        {98,98,1, 40, 98       },
        { 98, 98, 98, 1, 98          }
        };

       /// <summary>
       /// 40 at [1,2] and [4,2], and five 2s; no 1 appears.
       /// </summary>
       int[,] level56 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98,2, 40 , 2,98},
        { 98,98,2, 98,98      },
        {98,2,98, 2, 98       },
        { 98, 98, 40, 98, 98          }
        };

       /// <summary>
       /// Equal to level158.
       /// </summary>
       int[,] level57 = new int[5, 5]
       { {98,1, 98 , 40, 98       },
        {98,98,1, 98,1},
        { 98,98, 98 ,98,98      },
        {1,40,98, 98,98       },
        { 1, 98, 1, 98, 98          }
        };
       /// <summary>
       /// 40 at [2,1] and [2,4], and four 1s.
       /// </summary>
       int[,] level58 = new int[5, 5]
       { {98, 98 , 98, 98, 98       },
        {98,98, 98,1,98},
        { 1,40, 1, 98, 40     },
        {98,1,98, 98, 98       },
        { 98, 98, 98, 98, 98          }
        };

       /// <summary>
       /// 40 at the centre and at [4,3], and eight 1s.
       /// </summary>
       int[,] level59 = new int[5, 5]
       { {98, 98 , 98, 98, 98       },
        {98,98, 98,98,98},
        { 98,1, 40,98, 1      },
        {1,1,98, 1,1      },
        { 1, 98, 98, 40, 1          }
        };

       /// <summary>
       /// 40 at [2,1] and [4,2], and nine 1s.
       /// </summary>
       int[,] level60 = new int[5, 5]
       { {98, 98,98, 98, 98       },
        {98,98, 98 , 98,98},
        { 1,40, 1, 98 , 1      },
        {1 ,98,1, 98,1      },
        { 98,1, 40, 1,1          }
        };

       /// <summary>
       /// 40 at [1,2] and [3,2], and five 2s.
       /// </summary>
       int[,] level61 = new int[5, 5]
       { {98, 98, 2, 98, 98       },
        {98, 2, 40,98,98},
        { 98,98, 2,98,98      },
        {98,98,40,  2, 98     },
        { 98, 98, 2, 98, 98          }
        };
       /// <summary>
       /// 40 at [0,2] and [4,2], and eight 1s.
       /// </summary>
       int[,] level62 = new int[5, 5]
       { {98,98, 40, 98, 1       },
        {98,98, 1 , 1,1},
        { 98,98,98, 98,98      },
         {1,1,1 , 98,98       },
        { 98, 1, 40, 98, 98          }
        };

       /// <summary>
       /// Row 3 reads 85, 40, 10, 40, 98. 1 at [2,1] and [4,2], and 2 at [4,1].
       /// </summary>
       int[,] level63 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 98, 98 , 98,98},
        { 98,1, 98, 98, 98      },
        {85 ,40,10,40, 98       },
        { 98, 2, 1, 98, 98          }
        };

       /// <summary>
       /// 40 at [2,1] and [2,3], 10 at [1,3], 2 at [0,2], and three 1s.
       /// </summary>
       int[,] level64 = new int[5, 5]
       { {98, 98, 2, 98, 98       },
        {98, 1, 98 , 10,1},
        { 98,40, 98 , 40,98      },
        {98, 1,98, 98, 98       },
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// 40 at [1,2] and [3,1], 10 at [1,3], 2 at [0,4], and four 1s.
       /// </summary>
       int[,] level65 = new int[5, 5]
       { {98,98, 98,1, 2       },
        {98,98, 40 , 10,98},
        { 98,98,1, 98, 98      },
        {1, 40,98,98, 98       },
        { 98, 98, 1, 98, 98          }
        };
       /// <summary>
       /// 85 at [2,1], 40 at the centre and at [3,1], 10 at [3,2], 2 at [2,3] and [3,3], and four
       /// 1s.
       /// </summary>
       int[,] level66 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 98 , 1,98},
        { 98,85, 40 , 2, 98      },
        {1, 40, 10, 2,98       },
        { 98,1 , 98, 98, 98          }
        };
       /// <summary>
       /// 40 at [2,0] and [2,3], 10 at [1,3], three 2s and four 1s.
       /// </summary>
       int[,] level67 = new int[5, 5]
       { {98, 98, 98, 98,98       },
        {1, 98, 1 , 10, 2},
        {40, 2, 98 , 40,98      },
        {2, 1, 98, 1, 98       },
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// 40 at the centre and at [3,4], 10 at [4,4], five 2s and five 1s.
       /// </summary>
       int[,] level68 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 2 , 1, 2},
        { 98,2,40 , 2, 98      },
        {98, 1,2, 1, 40       },
        { 98, 98, 98, 1, 10          }
        };

       /// <summary>
       /// 40 at [1,3] and [2,1], 10 at the centre, 2 at [3,1] and [3,3], and four 1s.
       /// </summary>
       int[,] level69 = new int[5, 5]
       { {98,98, 1, 98, 98       },
        {98, 1, 98 , 40, 98},
         {1, 40, 10 , 98, 98     },
        {98, 2, 1,2, 98       },
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// Column 2 reads 85, 10, 85, 10, 85. 40 at [2,1] and [2,3], 1 at [1,1] and [3,3], and 2 at
       /// [3,1].
       /// </summary>
       int[,] level70 = new int[5, 5]
       { {98, 98, 85, 98,98       },
        {98, 1, 10 , 98,98},
        { 98,40,85 , 40,98      },
        {98, 2,10, 1, 98       },
        { 98, 98, 85, 98, 98          }
        };
       /// <summary>
       /// 85 at [0,3], 10 at [1,3] and [3,3], 40 at [2,1] and [4,3], 2 at [1,2] and [2,2], and four
       /// 1s.
       /// </summary>
       int[,] level71 = new int[5, 5]
       { {98, 98, 98, 85, 98       },
        {98,1, 2 , 10,98},
        { 1,40,2 , 98,1      },
        {98, 98, 98,10, 1       },
        { 98, 98, 98, 40,98          }
        };
       /// <summary>
       /// 40 at [1,2] and [4,4], 10 at the centre, four 1s and four 2s.
       /// </summary>
       int[,] level72 = new int[5, 5]
       { {98, 1, 98, 98, 98       },
        {1, 2,40 , 98,98},
        { 2,98, 10 , 98,98      },
        {98, 98,98,2, 1       },
        { 98, 98, 2, 1, 40          }
        };

       /// <summary>
       /// 40 at [1,2] and [3,3], and nine 1s.
       /// </summary>
       int[,] level73 = new int[5, 5]
       { {98,1, 1, 98,98       },
        {1, 98, 40 , 98,98},
         {98,1, 1 , 1, 98     },
        {98, 98, 98,40, 1       },
        { 98, 98, 1, 1, 98          }
        };
       /// <summary>
       /// Equal to level247.
       /// </summary>
       int[,] level74 = new int[5, 5]
       { {98, 98, 98, 98,98       },
        {98,1, 1 , 1,1},
        { 1,98,98 , 40,1      },
        {98, 1,1,1, 1       },
        { 98, 98, 40, 1,98          }
        };
       /// <summary>
       /// Equal to level159.
       /// </summary>
       int[,] level75 = new int[5, 5]
       { {1, 1, 1, 1,1       },
        {98, 40, 1 , 98,98},
        { 98,1,98 , 1,98      },
        {98, 98, 1,40, 98       },
        { 1,1,1, 1, 1          }
        };
       /// <summary>
       /// Equal to level140.
       /// </summary>
       int[,] level76 = new int[5, 5]
       { {98, 98, 1, 98, 98       },
        {98, 98, 98 , 98,98},
        { 98,1,20 , 1,98      },
        {98, 98,98,98, 98       },
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// 20 at [2,3] between 2s above and below it, and 1 at [1,1] and [3,1].
       /// </summary>
       int[,] level77 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 98 , 2,98},
        { 98,98, 98 , 20,98      },
        {98, 1,98,2, 98       },
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// 20 at [3,2] and five 1s.
       /// </summary>
       int[,] level78 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 98 , 1,98},
        { 98, 98, 98 ,98,98      },
        {98, 1,20,1, 98       },
        { 98,98, 1, 98, 98          }
        };

       /// <summary>
       /// 40 at [1,1] and at the centre, 20 at [3,2], and four 2s.
       /// </summary>
       int[,] level79 = new int[5, 5]
       { {98,2, 98, 98, 98       },
        {98, 40, 98 , 98,98},
        { 98,2, 40 , 2,98      },
        {98, 98, 20,98, 98       },
        { 98,98, 98, 2, 98          }
        };
       /// <summary>
       /// 20 at [1,2] between 2s, and 1 at the centre and across [4,1] to [4,3].
       /// </summary>
       int[,] level80 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 2, 20 , 2,98},
        { 98,98, 1 , 98,98      },
        {98, 98, 98,98, 98      },
        { 98, 1, 1, 1, 98          }
        };
       /// <summary>
       /// 20 at [1,2] between two columns of 1s that fill columns 1 and 3 from row 1 to row 4.
       /// </summary>
       int[,] level81 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 20 , 1,98},
        { 98,1, 98 , 1,98      },
        {98, 1, 98, 1, 98      },
        { 98, 1, 98, 1, 98          }
        };
       /// <summary>
       /// 20 at [2,3], four 1s and three 2s.
       /// </summary>
       int[,] level82 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 98 , 2,98},
        { 1,98, 1 , 20,2      },
        {98, 1,98,2, 98       },
        { 98, 98, 98, 98, 98          }
        };
       /// <summary>
       /// 20 at [1,1], five 1s and four 2s.
       /// </summary>
       int[,] level83 = new int[5, 5]
       { {98, 1, 2, 98, 98       },
        {1, 20, 98 , 2,98},
        { 1, 98, 1 , 2,98      },
        {98, 1, 2,98, 98       },
        { 98,98, 98, 98, 98          }
        };
       /// <summary>
       /// 10 at the centre, 20 at [4,3], five 1s and four 2s.
       /// </summary>
       int[,] level84 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 1 , 2,98},
        { 98,1, 10 , 1,98      },
        {98, 1, 2,2, 98       },
        { 98, 98, 98,20,2          }
        };

       /// <summary>
       /// 20 at the centre with seven 1s; level148 uses the same 1s plus [0,2], with 31 at the
       /// centre.
       /// </summary>
       int[,] level85 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 1, 98 , 1,98},
        { 1,98, 20 , 98,1      },
        {98, 1,98, 1, 98       },
        { 98,98, 1, 98, 98          }
        };
       /// <summary>
       /// Equal to level141.
       /// </summary>
       int[,] level86 = new int[5, 5]
       { {98, 98, 1, 98, 98       },
        {98, 1, 98 , 1,98},
        { 98,1, 98 , 1,98      },
        {1, 98, 20, 98, 1      },
        { 98, 1, 98, 1, 98          }
        };
       /// <summary>
       /// 20 at [3,3] and eight 1s.
       /// </summary>
       int[,] level87 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 98, 1 , 98,98},
        { 98,98, 1 , 98,98      },
        {1, 98,1,20, 1       },
        { 98, 1, 1,1, 98          }
        };
       /// <summary>
       /// 20 at [1,1] and nine 1s.
       /// </summary>
       int[,] level88 = new int[5, 5]
       { {98, 1, 98, 98, 98       },
        {98, 20, 98 , 98,98},
        { 1,1, 98 , 1,1     },
        {98, 1, 98,1, 98       },
        { 98, 1, 98, 1, 98          }
        };

       /// <summary>
       /// 20 at [3,3] and nine 1s.
       /// </summary>
       int[,] level89 = new int[5, 5]
       { {98,98, 1, 98, 1       },
        {98, 1, 1 , 98,98},
        { 1,98, 98 , 98,98      },
        {98, 1, 1, 20, 1       },
        { 98, 98, 1, 98, 98          }
        };
       /// <summary>
       /// 20 at [2,0], 10 at [3,1], three 2s and four 1s; level120 adds 103 and 101 to this layout.
       /// </summary>
       int[,] level90 = new int[5, 5]
       { {98,2, 1, 98, 98       },
        {2, 98, 98 , 98,98},
        { 20,98, 1 , 98,98      },
        {2, 10, 1,98, 98       },
        { 98, 1, 98, 98, 98          }
        };
       /// <summary>
       /// 20 at [3,2], 40 at the centre and at [3,4], three 2s and four 1s.
       /// </summary>
       int[,] level91 = new int[5, 5]
       { {98, 98, 98, 98, 98       },
        {98, 98, 2 , 1,2},
        { 98,98, 40 , 2,98      },
        {98, 1, 20, 1, 40      },
        { 98, 98, 98, 1, 98          }
        };
       /// <summary>
       /// 20 at [0,2], 40 at [0,3] and [3,0], 2 at [1,0] and [1,2], and five 1s.
       /// </summary>
       int[,] level92 = new int[5, 5]
       { {98, 1, 20, 40, 98       },
        {2, 1, 2 , 98,98},
        { 98,98, 98 , 98,98      },
        {40, 1,98,98, 98       },
        { 1, 1, 98, 98, 98          }
        };
       /// <summary>
       /// Equal to level221.
       /// </summary>
       int[,] level93 = new int[5, 5]
       { {98, 98, 2, 98, 98       },
        {98, 10, 1 , 2,98},
        { 2,1, 20 , 1,2      },
        {98, 2,1, 10, 98       },
        { 98,98, 2, 98, 98          }
        };
       /// <summary>
       /// 10 at the centre, 20 at [4,2], 40 at [3,0] and [3,4], four 1s and nine 2s.
       /// </summary>
       int[,] level94 = new int[5, 5]
       { {98, 98, 2, 98, 98       },
        {98, 2, 2 , 2,98},
        { 98,1, 10 , 1,2      },
        {40, 1,98, 1, 40       },
        { 2,2, 20, 2, 2          }
        };
       /// <summary>
       /// Equal to level245.
       /// </summary>
       int[,] level95 = new int[5, 5]
       { {98, 1, 98, 1, 98       },
        {1, 98, 20 , 40,98},
        { 98,1, 1 , 98,1      },
        {1,98, 98, 1, 98       },
        { 1, 40, 1, 98, 1          }
        };
       /// <summary>
       /// Equal to level143.
       /// </summary>
       int[,] level96 = new int[5, 5]
       { {1, 98, 98, 98, 1       },
        {1, 98, 20 , 98,1},
         {1,1, 98 , 1,1   },
        {98, 1, 98, 1, 98       },
        { 98, 1, 98, 1, 98          }
        };
       /// <summary>
       /// Equal to level142.
       /// </summary>
       int[,] level97 = new int[5, 5]
       { {98, 98, 1, 98, 98       },
        {98, 98,1 , 98,98},
        { 98,1, 1 , 1,98      },
        {98, 1,20, 1, 98       },
        { 1, 1, 1, 1, 1          }
        };
       /// <summary>
       /// Equal to level192.
       /// </summary>
       int[,] level98 = new int[5, 5]
       { {1, 98, 1, 98, 1       },
        {1, 98, 1 ,98,1},
        { 1,98, 20 , 98,1      },
        {98, 1,1, 1, 98       },
        { 1, 98, 1, 98, 1          }
        };
       /// <summary>
       /// 20 at [1,2] and [3,2], and fourteen 1s.
       /// </summary>
       int[,] level99 = new int[5, 5]
       { {98,1, 98, 1, 98       },
        {1,1, 20 , 1,1},
        { 98,1, 98 , 1,98      },
        {1, 1, 20, 1, 1       },
        { 98, 1,98, 1, 98          }
        };
       /// <summary>
       /// Equal to level190.
       /// </summary>
       int[,] level100 = new int[5, 5]
       { {1, 98, 1, 98, 1       },
        {98, 98, 1 , 98,98},
        { 1,1, 20 , 1,1      },
        {98, 98,1,98, 98       },
        { 1, 98, 1, 98, 1          }
        };

        /// <summary>
        /// Equal to level185.
        /// </summary>
        int[,] level101 = new int[5, 5]
        { {98, 1, 98, 1, 98       },
        {98, 98, 98 , 98,98},
        { 98,1,101 , 1,98      },
        {98, 98,98,98, 98       },
        { 98, 98, 98, 98, 98          }
        };

        /// <summary>
        /// The layout of level7 with 101 added at [2,1].
        /// </summary>
        int[,] level102 = new int[5, 5]
        { {98, 98, 98, 98, 98      },
        {98, 1, 98 , 1,98},
         {98, 101, 98 , 98,98    },
        {98, 1, 98, 1, 98       },
        { 98, 98, 98, 98, 98          }
        };
        /// <summary>
        /// 101 at the centre and five 1s.
        /// </summary>
        int[,] level103 = new int[5, 5]
        {  {98, 98, 98, 98, 98       },
        {98, 98, 1,98,98},
        { 98,1,101 , 1,98      },
        {98, 98,98,98,98       },
        {98, 1,98, 1, 98          }
        };
        /// <summary>
        /// 101 at the centre, and 1 at [1,1], [1,3], [2,1] and [2,3].
        /// </summary>
        int[,] level104 = new int[5, 5]
        {  {98, 98, 98, 98, 98       },
        {98, 1, 98, 1,98},
        { 98,1,101 , 1,98      },
        {98, 98,98,98,98       },
        {98, 98,98, 98, 98          }
        };
        /// <summary>
        /// The layout of level5 with 101 at the centre.
        /// </summary>
        int[,] level105 = new int[5, 5]
        {  {98, 98, 98, 98, 98       },
        {98, 98, 1,98,98},
         {98,1,101 , 1,98      },
        {98, 98,1,98,98       },
        {98, 98,98,98, 98          }
        };
        /// <summary>
        /// 103 at [4,2] and seven 1s.
        /// </summary>
        int[,] level106 = new int[5, 5]
        {  {98, 98, 98,98, 98       },
        {98, 1, 98, 1,98},
        { 98,98, 98 , 1,98      },
        {98, 98, 1,1,98       },
        {98, 1,103, 1, 98          }
        };
        /// <summary>
        /// 102 at [1,2] and seven 1s.
        /// </summary>
        int[,] level107 = new int[5, 5]
        {  {98, 1, 1, 1, 98       },
        {98, 98, 102, 1,98},
        { 98,98, 1 , 1,98      },
        {98, 98, 98,98, 98       },
        {98, 98, 1,98, 98          }
        };
        /// <summary>
        /// 101 at [2,1] and [2,4], and six 1s.
        /// </summary>
        int[,] level108 = new int[5, 5]
        {  {98, 98, 98, 98, 98       },
        {98, 1, 1, 98,1},
        { 98,101, 98 , 1,101      },
        {98, 1, 98,98, 1       },
        {98, 98,98, 98, 98          }
        };
        /// <summary>
        /// 102 at [3,1] and [3,3], and eight 1s.
        /// </summary>
        int[,] level109 = new int[5, 5]
        {  {98, 98, 98, 98,98       },
        {98, 98, 98, 98,98},
        { 1,98, 1 , 98,1      },
        {1, 102, 1, 102,1       },
        {98, 1,98, 1, 98          }
        };

        /// <summary>
        /// The layout of level41 with 102 at [1,2] and 101 at [4,2].
        /// </summary>
        int[,] level110 = new int[5, 5]
        {  {98, 1, 98, 1, 98       },
        {98, 1, 102, 1,98},
        { 98,98, 85 , 98,98      },
        {98, 98, 10,98, 98       },
        {98, 2,101, 2, 98          }
        };
        /// <summary>
        /// 102 at the centre, 40 at [2,1] and [3,0], 10 at [2,3], 2 at [1,3] and [3,3], and four
        /// 1s.
        /// </summary>
        int[,] level111 = new int[5, 5]
        {  {98, 98, 98, 98,98       },
        {1, 1, 1, 2,98},
        { 1,40, 102 , 10,98      },
        {40, 98, 98,2, 98       },
        {98, 98, 98, 98, 98          }
        };
        /// <summary>
        /// 101 at [1,1] and [1,3], 103 at [3,2] over 10 at [4,2], 2 at [4,1] and [4,3], and seven
        /// 1s.
        /// </summary>
        int[,] level112 = new int[5, 5]
        {  {98, 1, 98, 1,98       },
        {98, 101, 98, 101,98},
        { 98,1, 1 , 98,1      },
        {98, 1, 103, 1,98       },
        {98, 2, 10, 2, 98          }
        };
        /// <summary>
        /// 103 at the centre and ten 1s.
        /// </summary>
        int[,] level113 = new int[5, 5]
        {  {98, 98, 98, 98, 98       },
        {98, 1, 1, 1,98},
        { 1,1, 103 , 1,1      },
        {98, 1, 98, 1,98       },
        {98, 98,1, 98, 98          }
        };

        /// <summary>
        /// 40 at [1,2] and [3,2], 102 at [2,1] and [2,3], and seven 1s.
        /// </summary>
        int[,] level114 = new int[5, 5]
        {  {98, 98, 98, 1, 1       },
        {98, 98, 40, 1,98},
        { 98,102, 1, 102,98      },
        {98, 1, 40,98, 98       },
        {1,1, 98, 98,98          }
        };
        /// <summary>
        /// 103 at the centre with 2 above it and 10 below it, and seven 1s.
        /// </summary>
        int[,] level115 = new int[5, 5]
        {  {98, 98, 98, 98,98       },
        {98, 98, 2, 98,98},
        { 1,1, 103 , 1,1      },
        {98, 98,10, 98,98       },
        {98, 1,1, 1, 98          }
        };
        /// <summary>
        /// 103 at [1,2], 102 at [3,2], and eleven 1s, which include all four corners.
        /// </summary>
        int[,] level116 = new int[5, 5]
        {  {1, 98, 98, 98, 1       },
        {98, 1, 103, 1,98},
        { 98,1, 1 , 1,98      },
        {98, 1, 102,1,98       },
        {1, 98, 98, 98,1          }
        };
        /// <summary>
        /// Column 2 reads 20, 103, 104, 105 from row 1 to row 4, alongside twelve 1s.
        /// </summary>
        int[,] level117 = new int[5, 5]
        {  {1, 98, 98, 98, 1       },
        {1, 98,20,98,1},
        { 1,1, 103, 1,1     },
        {98, 1,  104, 1,98      },
        {98, 1,  105, 1, 98          }
        };

        /// <summary>
        /// The layout of level43 with 103 at [0,1] and 101 at [1,2] and [4,1].
        /// </summary>
        int[,] level118 = new int[5, 5]
        {  {2, 103, 2, 98,98       },
        {1, 10, 101,1,98},
        { 98,2, 1 , 98,98      },
        {98, 1,98, 98,98       },
        {98, 101,1, 98,98          }
        };
        /// <summary>
        /// The layout of level44 with 102 at [1,1].
        /// </summary>
        int[,] level119 = new int[5, 5]
        {  {98, 1, 98, 98,98       },
        {1, 102, 1,2,2},
        { 98,98, 98 , 98,98      },
        {1,1, 10, 1,2       },
        {98, 98,98, 98, 98          }
        };
        /// <summary>
        /// The layout of level90 with 103 at [1,2] and 101 at [2,1].
        /// </summary>
        int[,] level120 = new int[5, 5]
        {  {98, 2, 1, 98, 98       },
        {2, 98, 103,98,98},
        { 20,101, 1 , 98,98    },
        {2, 10, 1,98, 98      },
        {98, 1,98, 98, 98           }
        };
        /// <summary>
        /// 103 at [1,1], 102 at the centre and 101 at [3,3] on one diagonal, with ten 2s.
        /// </summary>
        int[,] level121 = new int[5, 5]
        {  {98, 2, 98, 98,98       },
        {2, 103, 2,98,98},
        { 98,2, 102 , 2,98      },
        {98, 98, 2,101, 2       },
        {98,2, 2, 2, 98          }
        };

        /// <summary>
        /// 101 at [3,3], 40 at [2,2] and [3,2], 10 at [2,0], 85 at [3,0], three 1s and four 2s.
        /// </summary>
        int[,] level122 = new int[5, 5]
        {  {1, 1, 98, 98, 98       },
        {1,98,98,98,98},
        { 10, 98,  40, 2,98    },
        {85,98,  40, 101,2      },
        {98, 2,98, 2,98         }
        };
        /// <summary>
        /// 102 at [2,3], 104 at [4,2], and eleven 2s.
        /// </summary>
        int[,] level123 = new int[5, 5]
        {  {98, 98, 2, 98,98       },
        {98, 2, 2,2,98},
        { 98,98, 2 , 102,2    },
        {98, 98, 2,98, 2      },
        {98, 2,104, 2,2           }
        };
        /// <summary>
        /// 104 at [2,1] and [2,3], 105 at [3,3], 106 at [4,3], 10 at [0,2], two 1s and eight 2s.
        /// </summary>
        int[,] level124 = new int[5, 5]
        {  {98, 1, 10,1,98       },
        {2, 98, 2,98,2},
        { 98,104, 2 , 104,2},
        {98, 98, 2, 105, 2 },
        {98, 98, 98, 106,2          }
        };
        /// <summary>
        /// 101 at [2,0], [2,2] and [2,4], 102 at [3,3], 10 at [3,2], eight 1s with row 1 all 1, and
        /// six 2s.
        /// </summary>
        int[,] level125 = new int[5, 5]
        {  {98, 1, 98, 1,98       },
        {1,1, 1 , 1,1},
        { 101, 1, 101,2, 101 },
        {2, 2, 10,102, 2 },
        {98, 2, 98, 2, 98          }
        };

        /// <summary>
        /// The body is empty because the field initializers build every grid. C# runs those
        /// initializers before this body on each construction, so every new LevelMatrix allocates
        /// its own 250 arrays.
        /// </summary>
        public LevelMatrix() { }

    }
}
