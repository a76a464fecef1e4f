/*
 * Resets the form's settings to built-in defaults when a load button fires, and uses the clicked
 * button's caption to choose which groups to reset. The camera and server arrays are refilled, and
 * the camera array is copied into dgvCameraSettings. The auto-sequence lists, division layouts,
 * name positions and the arrange, title and mode-view combo boxes are rebuilt for whichever model
 * strModelName matches, and the storage controls get their default labels. Each group also
 * rewrites a state list (listArrangeViewState, listTitleViewState, listModeViewState,
 * listStorageState) to match the controls it just set. Whatever was reset, the handler then
 * simulates a click on the first page cell, applies addCameraMaxValue as the camera count and
 * resizes the camera grid columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;

namespace LORVEVEL
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Click handler that picks a load target string and compares it with fixed values to
        /// decide which of three reset blocks run. The first block runs for Nw(), NX() or the
        /// default B(), the second for NY(), NX() or B(), and the third for nd() or B(). So the
        /// default target resets every group, NX() resets only the first two, and a target matching
        /// none of these goes straight to the closing calls at the end.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // Starts from the default target, which is kept only when the sender's type name
            // equals aei.anq.Nv(); otherwise the button's caption replaces it.
            string loadTarget = aei.anq.B();

            // Any sender whose type name differs from Nv() is cast to Button, so calling this
            // handler from another control type throws InvalidCastException here.
            if (sender.GetType().Name != aei.anq.Nv())
                loadTarget = ((Button)sender).Text;


            // A caption equal to NW() is folded into the default target, so that button resets all
            // three groups exactly like the default path.
            if (loadTarget == aei.anq.NW())
            {
                loadTarget = aei.anq.B();
            }

            // The three layout name boxes are set to the default-target value on every call,
            // before and regardless of which blocks run.
            txtLayoutName1.Text = aei.anq.B();
            txtLayoutName2.Text = aei.anq.B();
            txtLayoutName3.Text = aei.anq.B();

            // Load Setting Combo Box
            if (loadTarget == aei.anq.Nw() || loadTarget == aei.anq.B() || loadTarget == aei.anq.NX())
            {
                // Writes columns 0–17 of each camera row, so arrayCameraSettings must have at
                // least addCameraMaxValue rows and 18 columns or the indexer throws
                // IndexOutOfRangeException.
                for (int i = 0; i < addCameraMaxValue; ++i)
                {
                    arrayCameraSettings[i, 0] = aei.anq.DO();   // True
                    // Columns 1, 2, 6–10, 16 and 17 take the same value as the default load
                    // target; only columns 0, 3–5 and 11–15 get their own defaults.
                    arrayCameraSettings[i, 1] = aei.anq.B();
                    arrayCameraSettings[i, 2] = aei.anq.B();

                    // The model is tested once per camera; only the Jh() model has its camera
                    // number rewritten through the regex below, and all other models use the plain
                    // decimal number.
                    if (strModelName == aei.anq.Jh())

                    {
                        // The number is 1-based, so camera index 0 is labelled from 1. It is
                        // formatted with the pattern from Et(), the same format used for the
                        // server numbers further down.
                        String strLen = (i + 1).ToString(aei.anq.Et());
                        // Each regex match is replaced by one character: its first character
                        // shifted by 65248 (0xFEE0), which moves printable ASCII 0x21–0x7E into
                        // the Unicode fullwidth block. For example, '1' (U+0031) becomes U+FF11. A
                        // match longer than one character still yields a single character.
                        string strCut = System.Text.RegularExpressions.Regex.Replace(strLen, aei.anq.Nx(), match =>
                        {
                            StringBuilder converteds = new StringBuilder();
                            return converteds.Append(Convert.ToChar(match.Value[0] + 65248)).ToString();
                        });

                        // The camera label is Do() followed by the converted number.
                        arrayCameraSettings[i, 3] = aei.anq.Do() + strCut;
                    }
                    else
                    {
                        // For example, camera index 2 gets Do() followed by "3".
                        arrayCameraSettings[i, 3] = aei.anq.Do() + (i + 1).ToString();
                    }
                    // 1. Use decompression character
                    arrayCameraSettings[i, 4] = aei.anq.DP();
                    // 2. File Path
                    arrayCameraSettings[i, 5] = aei.anq.Dp();
                    arrayCameraSettings[i, 6] = aei.anq.B();
                    arrayCameraSettings[i, 7] = aei.anq.B();
                    arrayCameraSettings[i, 8] = aei.anq.B();
                    arrayCameraSettings[i, 9] = aei.anq.B();
                    arrayCameraSettings[i, 10] = aei.anq.B();
                    // 3. Menu Font Setting
                    arrayCameraSettings[i, 11] = aei.anq.DQ();
                    // 4. 12 Font Size
                    arrayCameraSettings[i, 12] = aei.anq.Dq();
                    // 5. Menu BackColor
                    arrayCameraSettings[i, 13] = aei.anq.DR();
                    // 6. View Color
                    arrayCameraSettings[i, 14] = aei.anq.Dr();
                    // 7. Menu Fore Color
                    arrayCameraSettings[i, 15] = aei.anq.Dr();
                    // 8. File Path 2
                    arrayCameraSettings[i, 16] = aei.anq.B();
                    arrayCameraSettings[i, 17] = aei.anq.B();
                }

                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    for (int j = 0; j < arrayCameraSettings.GetLength(1) ; j++)
                    {
                        // Copies the array into the grid with a two-column offset, so array column
                        // j lands in grid column j+2 and grid columns 0 and 1 are not written
                        // here. The grid needs at least GetLength(1)+2 columns and
                        // addCameraMaxValue rows.
                        dgvCameraSettings[j+2, i].Value = arrayCameraSettings[i, j];
                    }
                }


                // cnt gives a running number to every (i, k) slot across all groups. It advances
                // only on the j == 0 pass, so each slot receives exactly one number.
                int cnt = 0;
                // Both the first and the third dimension run up to serverGroupCount, and indices
                // 0–10 of the middle one are written, so arrayServerSettings must be at least
                // serverGroupCount × 11 × serverGroupCount.
                for (int i = 0; i < serverGroupCount; i++)
                {
                    for (int j = 0; j < arrayServerSettings.GetLength(1) ; j++)
                    {
                        // Values at indices 1–10 don't depend on j, so each pass of the j loop
                        // writes the same defaults; only the j == 0 pass sets index 0 and counts.
                        // With serverGroupCount = 2 the numbers come out as [0,0,0]=1, [0,0,1]=2,
                        // [1,0,0]=3 and [1,0,1]=4, each formatted with Et().
                        for (int k = 0; k < serverGroupCount; k++)
                        {
                            if (j == 0)
                                arrayServerSettings[i, 0, k] = (cnt + 1).ToString(aei.anq.Et());
                            arrayServerSettings[i, 1, k] = aei.anq.DO();    // Server True / False 사용
                            arrayServerSettings[i, 2, k] = aei.anq.B();
                            arrayServerSettings[i, 3, k] = aei.anq.B();

                            arrayServerSettings[i, 4, k] = aei.anq.B();

                            arrayServerSettings[i, 5, k] = aei.anq.B();

                            arrayServerSettings[i, 6, k] = aei.anq.B();
                            arrayServerSettings[i, 7, k] = aei.anq.lQ();     // encryption key
                            // Indices 8–10 take DQ(), Dq() and DR(), the same values given to
                            // camera columns 11–13.
                            arrayServerSettings[i, 8, k] = aei.anq.DQ();
                            arrayServerSettings[i, 9, k] = aei.anq.Dq();
                            arrayServerSettings[i, 10, k] = aei.anq.DR();
                            if (j == 0) ++cnt;
                        }
                    }
                }

                


            } // End Load Setting Combo Box

            // Arrange View Mode - Load Setting Combo Box
            if (loadTarget == aei.anq.NY() || loadTarget == aei.anq.B() || loadTarget == aei.anq.NX())
            {

                


                // For the Jh() model both views get the same nine-entry sequence. Each entry is a
                // three-string array whose first and last items are EU() and Fi(), and only the
                // middle item varies.
                if (strModelName == aei.anq.Jh())
                {
                    // The grid rows and the backing list are both cleared, so the rebuild starts
                    // from empty instead of adding to an earlier load.
                    dgvAutoSequese1_2000.Rows.Clear();
                    listAutoSequence1_2000.Clear();
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.Fi(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.FJ(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.h(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.Fj(), aei.anq.Fi() });
                    listAutoSequence1_2000.Add(new string[] { aei.anq.EU(), aei.anq.FK(), aei.anq.Fi() });

                    dgvAutoSequese2_2000.Rows.Clear();
                    listAutoSequence2_2000.Clear();
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.Fi(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.FJ(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.h(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.Fj(), aei.anq.Fi() });
                    listAutoSequence2_2000.Add(new string[] { aei.anq.EU(), aei.anq.FK(), aei.anq.Fi() });


                    // View 1
                    for (int i = 0; i < listAutoSequence1_2000.Count; i++)
                    {
                        // Entries are passed to AddAutoSequenceRow1_2000 one at a time, in list
                        // order.
                        AddAutoSequenceRow1_2000(listAutoSequence1_2000[i]);
                    }

                    // View 2
                    for (int i = 0; i < listAutoSequence2_2000.Count; i++)
                    {
                        AddAutoSequenceRow2_2000(listAutoSequence2_2000[i]);
                    }
                }

             
       

                // The JG(), Ji(), Jf(), JH() and JI() branches share listAutoSequence and
                // AddAutoSequenceRow. Each branch clears the list first, so only the entries of
                // the last matching branch remain. This branch builds 15 entries.
                if (strModelName == aei.anq.JG())
                {
                    dgvAutoSequese901.Rows.Clear();
                    listAutoSequence.Clear();

                    // The first nine entries match the Jh() lists entry for entry; the six after
                    // the 6Div note use mD() through mS().
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fi(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FJ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.h(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fj(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FK(), aei.anq.Fi() });
                    // 6Div
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mD(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mO(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mP(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mQ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mR(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mS(), aei.anq.Fi() });


                    for (int i = 0; i < listAutoSequence.Count; i++)
                    {
                        AddAutoSequenceRow(listAutoSequence[i]);
                    }
                }

                // Builds the same 15 entries as the JG() branch, but clears dgvAutoSequese902
                // instead of dgvAutoSequese901.
                if (strModelName == aei.anq.Ji())
                {
                    dgvAutoSequese902.Rows.Clear();
                    listAutoSequence.Clear();

                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fi(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FJ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.h(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fj(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FK(), aei.anq.Fi() });
                    // 6Div
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mD(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mO(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mP(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mQ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mR(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mS(), aei.anq.Fi() });

                    for (int i = 0; i < listAutoSequence.Count; i++)
                    {
                        AddAutoSequenceRow(listAutoSequence[i]);
                    }
                }

               

                // Builds only five entries: the first four of the common sequence, then mD().
                if (strModelName == aei.anq.Jf())
                {
                    dgvAutoSequese400.Rows.Clear();
                    listAutoSequence.Clear();

                

                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });

                    // Divide
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mD(), aei.anq.Fi() });

                    for (int i = 0; i < listAutoSequence.Count; i++)
                    {
                        AddAutoSequenceRow(listAutoSequence[i]);
                    }
                }



                // Builds 25 entries: sixteen stepping from EU() to FO(), then nine starting with
                // mD(). Unlike the 15-entry lists, this tail uses mX(), mY(), mZ(), NA() and NB()
                // and leaves out mQ() and mR().
                if (strModelName == aei.anq.JH())
                {
                    dgvAutoSequese1600.Rows.Clear();
                    listAutoSequence.Clear();

                    
                    // 16 Right click, auto order
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fi(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FJ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.h(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fj(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FK(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FL(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fl(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FM(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fm(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FN(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fn(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FO(), aei.anq.Fi() });

                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mD(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mO(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mP(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mX(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mS(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mY(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mZ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.NA(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.NB(), aei.anq.Fi() });

                    for (int i = 0; i < listAutoSequence.Count; i++)
                    {
                        AddAutoSequenceRow(listAutoSequence[i]);
                    }
                }

                // Builds the same 25 entries as the JH() branch, after clearing
                // dgvAutoSequese1602.
                if (strModelName == aei.anq.JI())
                {
                    dgvAutoSequese1602.Rows.Clear();
                    listAutoSequence.Clear();


                    // 16 Right click, auto order
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.EU(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fg(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FH(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fi(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FJ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.h(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fj(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FK(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FL(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fl(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FM(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fm(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FN(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.Fn(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.FO(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mD(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mO(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mP(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mX(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mS(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mY(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.mZ(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.NA(), aei.anq.Fi() });
                    listAutoSequence.Add(new string[] { aei.anq.EU(), aei.anq.NB(), aei.anq.Fi() });

                    for (int i = 0; i < listAutoSequence.Count; i++)
                    {
                        AddAutoSequenceRow(listAutoSequence[i]);
                    }
                }
                



                // listDivision is rebuilt from one divisionList made for the current model. When
                // strModelName matches none of the four checks below, divisionList stays empty and
                // every page gets an empty layout list.
                listDivision.Clear();


                List<string[]> divisionList = new List<string[]>();

                // Each entry lists the item values for one layout. Groups of the same size
                // continue through the sequence EU(), FG(), Fg(), FH() and so on from where the
                // previous group stopped, and wrap back to EU() after the model's last value. Jf()
                // gets one 2-item and one 4-item layout.
                if (strModelName == aei.anq.Jf())
                {
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH() });
                }

                // Six layouts here: three of 4 items, two of 6 and one of 9. They cycle through
                // nine values, so the third 4-item group wraps to FK(), EU(), FG(), Fg().
                if (strModelName == aei.anq.JG() || strModelName == aei.anq.Ji())
                {
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH() });
                    divisionList.Add(new string[] { aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj() });
                    divisionList.Add(new string[] { aei.anq.FK(), aei.anq.EU(), aei.anq.FG(), aei.anq.Fg() });
                    // 6 Div
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ() });
                    divisionList.Add(new string[] { aei.anq.h(), aei.anq.Fj(), aei.anq.FK(), aei.anq.EU(), aei.anq.FG(), aei.anq.Fg() });
                    // 9 Div
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK() });
                }

                // Nine layouts cycling through sixteen values: four of 4 items, two of 9, two of
                // 12 and one of 16. For example, the second 9-item group takes the seven values
                // after FK() and then wraps to EU(), FG().
                if (strModelName == aei.anq.JH())
                {
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH() });
                    divisionList.Add(new string[] { aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj() });
                    divisionList.Add(new string[] { aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM() });
                    divisionList.Add(new string[] { aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK() });
                    divisionList.Add(new string[] { aei.anq.FL(), aei.anq.Fl(), aei.anq.FM(), aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO(), aei.anq.EU(), aei.anq.FG() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM() });
                    divisionList.Add(new string[] { aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO(), aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM(), aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO() });
                }

                // The same groups as JH(), plus three 6-item layouts, for twelve layouts in all.
                if (strModelName == aei.anq.JI() )
                {
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH() });
                    divisionList.Add(new string[] { aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj() });
                    divisionList.Add(new string[] { aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM() });
                    divisionList.Add(new string[] { aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ() });
                    divisionList.Add(new string[] { aei.anq.h(), aei.anq.Fj(), aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM() });
                    divisionList.Add(new string[] { aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO(), aei.anq.EU(), aei.anq.FG() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK() });
                    divisionList.Add(new string[] { aei.anq.FL(), aei.anq.Fl(), aei.anq.FM(), aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO(), aei.anq.EU(), aei.anq.FG() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM() });
                    divisionList.Add(new string[] { aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO(), aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj() });
                    divisionList.Add(new string[] { aei.anq.EU(), aei.anq.FG(), aei.anq.Fg(), aei.anq.FH(), aei.anq.Fi(), aei.anq.FJ(), aei.anq.h(), aei.anq.Fj(), aei.anq.FK(), aei.anq.FL(), aei.anq.Fl(), aei.anq.FM(), aei.anq.Fm(), aei.anq.FN(), aei.anq.Fn(), aei.anq.FO() });
                }



                // The same divisionList object is added once per page, so all divisionPageCount
                // entries refer to one list. A change made through one page's entry is seen by
                // every page.
                for (int i = 0; i < divisionPageCount; i++)
                {
                    listDivision.Add(divisionList);
                }

                // Adds one name-position entry per camera: Ny() for the Jh() model and NZ() for
                // all others.
                listNamePosition.Clear();
                for (int i = 0; i < addCameraMaxValue; i++)
                {
                    if (strModelName == aei.anq.Jh() )   
                        listNamePosition.Add(aei.anq.Ny());
                    else
                        listNamePosition.Add(aei.anq.NZ());


                }

                // viewEventEnabled stays false while SelectedIndex and Text are assigned below,
                // since those assignments raise change events. It is set back to true before the
                // arrange-view state list is filled.
                viewEventEnabled = false;
                listArrangeViewState.Clear();
                // Index 1 requires each of these combo boxes to hold at least two items, or
                // ArgumentOutOfRangeException is thrown.
                cmbFixedDome.SelectedIndex = 1;  // Arrange fixed dome
                cmbInterlocking.SelectedIndex = 1;  // Interlocking
                cmbPlaybackOrder.SelectedIndex = 0;  // Playback time order
                txtArrangeViewTitle.Text = aei.anq.Nz();  // Arrange View Title
                txtArrangeViewTitleSet.Text = aei.anq.nA();  // Arrange VIew Title Set

                viewEventEnabled = true;

                // Adds five entries; the last two repeat the Nz() and nA() values just written to
                // the two title boxes, so the stored state matches those controls.
                listArrangeViewState.Add(aei.anq.EU());
                listArrangeViewState.Add(aei.anq.EU());
                listArrangeViewState.Add(aei.anq.eI());
                listArrangeViewState.Add(aei.anq.Nz());
                listArrangeViewState.Add(aei.anq.nA());


                // 4. View Mode Label Menu Setting
                if (strModelName == aei.anq.Jh())
                {
                    // Only the Jh() model sets these two combos; each other model sets its own
                    // title combos below, all to index 1.
                    cmbTitleView1_2000.SelectedIndex = 1;   // Arrange Menu Label Title displayed using arrayCameraSetting
                    cmbTitleView2_2000.SelectedIndex = 1;
                }
                
                
               

                if (strModelName == aei.anq.Jf())
                {
                   
                    // Jf() has three title combos, JG() and Ji() four each, JH() five and JI()
                    // six.
                    cmbTitleViewSingle400.SelectedIndex = 1;
                    cmbTitleView4div400.SelectedIndex = 1;
                    cmbTitleView2div400.SelectedIndex = 1;
                }

                if (strModelName == aei.anq.JG())
                {
                    cmbTitleViewSingle901.SelectedIndex = 1;
                    cmbTitleView4div901.SelectedIndex = 1;
                    cmbTitleView6div901.SelectedIndex = 1;
                    cmbTitleView9div901.SelectedIndex = 1;
                }

                if (strModelName == aei.anq.Ji())
                {
                    cmbTitleViewSingle902.SelectedIndex = 1;
                    cmbTitleView4div902.SelectedIndex = 1;
                    cmbTitleView6div902.SelectedIndex = 1;
                    cmbTitleView9div902.SelectedIndex = 1;
                }

                if (strModelName == aei.anq.JH())
                {
                    cmbTitleViewSingle1600.SelectedIndex = 1;
                    cmbTitleView4div1600.SelectedIndex = 1;
                    cmbTitleView9div1600.SelectedIndex = 1;
                    cmbTitleView12div1600.SelectedIndex = 1;
                    cmbTitleView16div1600.SelectedIndex = 1;
                }

                if (strModelName == aei.anq.JI())
                {
                    cmbTitleViewSingle1602.SelectedIndex = 1;
                    cmbTitleView4div1602.SelectedIndex = 1;
                    cmbTitleView6div1602.SelectedIndex = 1;
                    cmbTitleView9div1602.SelectedIndex = 1;
                    cmbTitleView12div1602.SelectedIndex = 1;
                    cmbTitleView16div1602.SelectedIndex = 1;
                }



                // Stores six EU() entries for every model, whether the model set two or six title
                // combos above.
                listTitleViewState.Clear();
                listTitleViewState.Add(aei.anq.EU());
                listTitleViewState.Add(aei.anq.EU());
                listTitleViewState.Add(aei.anq.EU());
                listTitleViewState.Add(aei.anq.EU());
                listTitleViewState.Add(aei.anq.EU());
                listTitleViewState.Add(aei.anq.EU());

                // 5. Mode View
                if (strModelName == aei.anq.Jh())
                {
                    // Each model branch below sets its own combos and rebuilds listModeViewState.
                    // The list ends with five entries for Jh(), JH() and JI() and six for Jf(),
                    // JG() and Ji(). A model matching none of these keeps its previous
                    // listModeViewState.
                    cmbView1_2000.SelectedIndex = 1;        // Auto
                    cmbView2_2000.SelectedIndex = 2;        // 2000
                    cmbVsync2000.SelectedIndex = 0;         
                    cmbFontSize2000.SelectedIndex = 1;      
                    cmbAspect1_2000.SelectedIndex = 0;      
                    cmbAspect2_2000.SelectedIndex = 0;      

                    listModeViewState.Clear();                            
                    // The second entry is na() here, while the other models put nb(), nc() or nD()
                    // in that slot.
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.na());
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.nB());
                }

                if (strModelName == aei.anq.Jf())
                {
                    cmbBorderLine400.SelectedIndex = 0;

                    cmbInitializeviewPage400.SelectedIndex = 0;
                    // cmbInitializeview400 starts at index 5, while the 901 and 902 combos start
                    // at 15 and the 1600 and 1602 combos at 25.
                    cmbInitializeview400.SelectedIndex = 5;
                    
                    cmbFontSize400.SelectedIndex = 1;
                    // cmbAspect400 starts at 0, like both 2000 aspect combos, while the 901, 902,
                    // 1600 and 1602 aspect combos start at 1.
                    cmbAspect400.SelectedIndex = 0;
                    cmbChangeViewMode400.SelectedIndex = 0;
                    cmbDivPage400.SelectedIndex = 0;
                    cmbDivMode400.SelectedIndex = 1;

                    listModeViewState.Clear();
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.nb());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.nC());
                }

                if (strModelName == aei.anq.JG())
                {
                    cmbBorderLine901.SelectedIndex = 0;

                    cmbInitializeviewPage901.SelectedIndex = 0;
                    cmbInitializeview901.SelectedIndex = 15;

                    cmbFontSize901.SelectedIndex = 1;
                    cmbAspect901.SelectedIndex = 1;
                    // The JG() and Ji() branches set differently named 6-div combos
                    // (comboBox6Div901 and cmbdiv6_902), both to index 0.
                    comboBox6Div901.SelectedIndex = 0;
                    cmbChangeViewMode901.SelectedIndex = 0;

                    listModeViewState.Clear();
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.nc());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.eI());
                }

                if (strModelName == aei.anq.Ji())
                {
                    // Differs from JG() in three ways: border line index 2, change-view mode index
                    // 1, and a state list that starts with FG() and ends with EU() instead of
                    // eI().
                    cmbBorderLine902.SelectedIndex = 2;


                    cmbInitializeviewPage902.SelectedIndex = 0;
                    cmbInitializeview902.SelectedIndex = 15;

                    cmbFontSize902.SelectedIndex = 1;
                    cmbAspect902.SelectedIndex = 1;
                    cmbdiv6_902.SelectedIndex = 0;
                    cmbChangeViewMode902.SelectedIndex = 1;

                    listModeViewState.Clear();
                    listModeViewState.Add(aei.anq.FG());
                    listModeViewState.Add(aei.anq.nc());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.EU());
                }

                // JH() and JI() get the same mode-view defaults and differ only in which set of
                // combos is written.
                if (strModelName == aei.anq.JH())
                {
                    cmbBorderLine1600.SelectedIndex = 0;

                    cmbInitializeviewPage1600.SelectedIndex = 0;
                    cmbInitializeview1600.SelectedIndex = 25;

                    cmbFontSize1600.SelectedIndex = 1;
                    cmbAspect1600.SelectedIndex = 1;
                    cmbChangeViewMode1600.SelectedIndex = 0;

                    listModeViewState.Clear();
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.nD());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.eI());
                }

                if (strModelName == aei.anq.JI())
                {
                    cmbBorderLine1602.SelectedIndex = 0;

                    cmbInitializeviewPage1602.SelectedIndex = 0;
                    cmbInitializeview1602.SelectedIndex = 25;

                    cmbFontSize1602.SelectedIndex = 1;
                    cmbAspect1602.SelectedIndex = 1;
                    cmbChangeViewMode1602.SelectedIndex = 0;

                    listModeViewState.Clear();
                    listModeViewState.Add(aei.anq.eI());
                    listModeViewState.Add(aei.anq.nD());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.EU());
                    listModeViewState.Add(aei.anq.eI());
                }

            } // End Arrange View Mode - Load Setting Combo Box

            // Data storage combo box and Schedule Storage Combo Box
            if (loadTarget == aei.anq.nd() || loadTarget == aei.anq.B())
            {
                // Storage defaults depend only on the model: Jh() uses nE() and ne() for the
                // labels, other models use ej() and eK(), and cmbCodecStorage goes to index 0
                // either way. This block doesn't run for the NX() target.
                if (strModelName == aei.anq.Jh())

                {
                    cmbCodecStorage.SelectedIndex = 0;
                    chkDataStorage.Text = aei.anq.nE();
                    chkScheduleStorage.Text = aei.anq.Dl();
                    rdbDataDay.Text = aei.anq.ne();
                    rdbSchDay.Text = aei.anq.ne();

                    // State Pannel Pause/Play Speed State Combo box combo state
                    listStorageState.Clear();
                    // Adds six entries; entries 1–4 repeat the texts just given to chkDataStorage,
                    // chkScheduleStorage, rdbDataDay and rdbSchDay, in that order.
                    listStorageState.Add(aei.anq.eI());
                    listStorageState.Add(aei.anq.nE());          // Storge Data
                    listStorageState.Add(aei.anq.Dl());      // Schedule Data
                    listStorageState.Add(aei.anq.ne());          // Data - Save next day files
                    listStorageState.Add(aei.anq.ne());          //  Schedule - Save next day files
                    listStorageState.Add(aei.anq.eI());          //  Pausa / Play speed

                }
                else
                {
                    cmbCodecStorage.SelectedIndex = 0;
                    chkDataStorage.Text = aei.anq.ej();
                    chkScheduleStorage.Text = aei.anq.Dl();
                    rdbDataDay.Text = aei.anq.eK();
                    rdbSchDay.Text = aei.anq.eK();

                    // State Pannel Pause/Play Speed State Combo box combo state
                    listStorageState.Clear();
                    // Same layout as the Jh() list, with ej() and eK() in place of nE() and ne().
                    listStorageState.Add(aei.anq.eI());
                    listStorageState.Add(aei.anq.ej());          // Storge Data
                    listStorageState.Add(aei.anq.Dl());      // Schedule Data
                    listStorageState.Add(aei.anq.eK());          // Data - Save next day files
                    listStorageState.Add(aei.anq.eK());          //  Schedule - Save next day files
                    listStorageState.Add(aei.anq.eI());          //  Pausa / Play speed

                } // if (strModelName == aei.anq.Jh())

            } // Data storage combo box and Schedule Storage Combo Box


            // Runs for every target, including one that matched no block. It simulates a click on
            // column 0, row 0 of the page grid, passing a new plain object as the sender instead
            // of the grid.
            dgvSelectPage_CellClick(new object(), new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
            // addCameraMaxValue is also the number of camera rows filled above, so the count
            // applied matches the rows just written.
            ApplyCameraCount(addCameraMaxValue);


            // Arrange dgvCameraSettings column size by Cell contents
            dgvCameraSettings.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);

        }


        private void buttonS_Click(object sender, EventArgs e)
        {

        }

    } // End Main
}
