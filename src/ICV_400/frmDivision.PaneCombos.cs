/*
 * Lets the user assign a channel string to each pane of several screen-split layouts, page by
 * page, and keeps those choices in tmplistDivision, indexed as [page][pane group][pane]. The
 * page-select handler copies one page from that list into the combo boxes for the current divmode.
 * The SelectedIndexChanged and Validated handlers copy combo text back into the same page, so the
 * list and the visible page stay in step. buttonOK_Click then checks every pane group for repeated
 * values, and only when none repeat does it hand tmplistDivision and tmplistViewDivisionSettings
 * to frmmain and return OK. A failed check sets division_juufuku_flg, which the closing handler
 * reads to keep the form open against closes the user did not start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICV_400
{
    public partial class frmDivision : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the page chosen in the page selector for the current divmode into that mode's
        /// combo boxes. It reads tmplistDivision[page][group][pane] and assigns each value to the
        /// combo for the same group and pane, so the combo layout must match the group order the
        /// list was built with. Nothing is written back to the list here, apart from what the wired
        /// change handlers do while Text is being set.
        /// </summary>
        private void cmbPageSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The guard tests listDivision, but the values read below come from tmplistDivision,
            // so both are expected to be filled for the same pages.
            if (listDivision.Count > 0)
            {
                // Mode 4 has two groups per page: group 0 with two panes (cmb2_1, cmb2_2) and
                // group 1 with four panes (cmb4_1 to cmb4_4).
                if (divmode == 4)
                {
                    // Handlers are detached before loading because cmb2_1_SelectedIndexChanged and
                    // cmb4_1_SelectedIndexChanged each write all combos of their group back to the
                    // list. If cmb2_1 were set first while cmb2_2 still showed the old page, page
                    // 2's pane 1 would be overwritten with page 1's value.
                    cmbDispDiv.SelectedIndexChanged -= new System.EventHandler(cmb2_1_SelectedIndexChanged);
                    cmb2_1.SelectedIndexChanged -= new System.EventHandler(cmb2_1_SelectedIndexChanged);
                    cmb2_2.SelectedIndexChanged -= new System.EventHandler(cmb2_1_SelectedIndexChanged);
                    cmb4_1.SelectedIndexChanged -= new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    cmb4_2.SelectedIndexChanged -= new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    cmb4_3.SelectedIndexChanged -= new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    cmb4_4.SelectedIndexChanged -= new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    // cmbpageselected4.SelectedIndex is used directly as the page index, so a
                    // selector with nothing chosen (-1) would index out of the list.
                    int index = cmbpageselected4.SelectedIndex;

                    // Only the stored setting "21" shows the two-pane layout; any other value,
                    // including "41", shows four panes.
                    if (tmplistViewDivisionSettings[index] == "21")
                        cmbDispDiv.Text = "2画面";
                    else
                        cmbDispDiv.Text = "4画面";

                    // Group 0 holds the two panes of the two-pane layout.
                    cmb2_1.Text = tmplistDivision[index][0][0];
                    cmb2_2.Text = tmplistDivision[index][0][1];

                    // Group 1 holds the four panes, read left to right by pane number.
                    cmb4_1.Text = tmplistDivision[index][1][0];
                    cmb4_2.Text = tmplistDivision[index][1][1];
                    cmb4_3.Text = tmplistDivision[index][1][2];
                    cmb4_4.Text = tmplistDivision[index][1][3];

                    // Handlers are reattached only after every combo shows the new page, so later
                    // user edits again write straight into tmplistDivision.
                    cmbDispDiv.SelectedIndexChanged += new System.EventHandler(cmb2_1_SelectedIndexChanged);
                    cmb2_1.SelectedIndexChanged += new System.EventHandler(cmb2_1_SelectedIndexChanged);
                    cmb2_2.SelectedIndexChanged += new System.EventHandler(cmb2_1_SelectedIndexChanged);
                    cmb4_1.SelectedIndexChanged += new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    cmb4_2.SelectedIndexChanged += new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    cmb4_3.SelectedIndexChanged += new System.EventHandler(cmb4_1_SelectedIndexChanged);
                    cmb4_4.SelectedIndexChanged += new System.EventHandler(cmb4_1_SelectedIndexChanged);
                }

                // Mode 9 keeps six groups per page: three four-pane groups (A, B, C), two six-pane
                // groups (A, B) and one nine-pane group.
                if (divmode == 9)
                {
                    // Unlike the mode-4 branch, no handlers are detached here, so any
                    // SelectedIndexChanged handler wired to these combos runs while the page is
                    // still partly loaded.
                    int index = cmbPageSelect9.SelectedIndex;
                    // Groups 0 to 2 go to the four-pane combos cmb4a, cmb4b and cmb4c.
                    cmb4a1.Text = tmplistDivision[index][0][0];
                    cmb4a2.Text = tmplistDivision[index][0][1];
                    cmb4a3.Text = tmplistDivision[index][0][2];
                    cmb4a4.Text = tmplistDivision[index][0][3];

                    cmb4b1.Text = tmplistDivision[index][1][0];
                    cmb4b2.Text = tmplistDivision[index][1][1];
                    cmb4b3.Text = tmplistDivision[index][1][2];
                    cmb4b4.Text = tmplistDivision[index][1][3];

                    cmb4c1.Text = tmplistDivision[index][2][0];
                    cmb4c2.Text = tmplistDivision[index][2][1];
                    cmb4c3.Text = tmplistDivision[index][2][2];
                    cmb4c4.Text = tmplistDivision[index][2][3];

                    // Groups 3 and 4 hold six panes each.
                    cmb6a1.Text = tmplistDivision[index][3][0];
                    cmb6a2.Text = tmplistDivision[index][3][1];
                    cmb6a3.Text = tmplistDivision[index][3][2];
                    cmb6a4.Text = tmplistDivision[index][3][3];
                    cmb6a5.Text = tmplistDivision[index][3][4];
                    cmb6a6.Text = tmplistDivision[index][3][5];

                    cmb6b1.Text = tmplistDivision[index][4][0];
                    cmb6b2.Text = tmplistDivision[index][4][1];
                    cmb6b3.Text = tmplistDivision[index][4][2];
                    cmb6b4.Text = tmplistDivision[index][4][3];
                    cmb6b5.Text = tmplistDivision[index][4][4];
                    cmb6b6.Text = tmplistDivision[index][4][5];

                    // Group 5 is the single nine-pane layout, panes 0 to 8.
                    cmb9a1.Text = tmplistDivision[index][5][0];
                    cmb9a2.Text = tmplistDivision[index][5][1];
                    cmb9a3.Text = tmplistDivision[index][5][2];
                    cmb9a4.Text = tmplistDivision[index][5][3];
                    cmb9a5.Text = tmplistDivision[index][5][4];
                    cmb9a6.Text = tmplistDivision[index][5][5];
                    cmb9a7.Text = tmplistDivision[index][5][6];
                    cmb9a8.Text = tmplistDivision[index][5][7];
                    cmb9a9.Text = tmplistDivision[index][5][8];
                }


                // Mode 12 keeps six groups per page: three four-pane groups, two nine-pane groups
                // and one twelve-pane group, in that order.
                if (divmode == 12)
                {
                    // The page index comes from this mode's own selector, cmbPageSelect12.
                    int index = cmbPageSelect12.SelectedIndex;
                    cmb12_4a1.Text = tmplistDivision[index][0][0];
                    cmb12_4a2.Text = tmplistDivision[index][0][1];
                    cmb12_4a3.Text = tmplistDivision[index][0][2];
                    cmb12_4a4.Text = tmplistDivision[index][0][3];

                    cmb12_4b1.Text = tmplistDivision[index][1][0];
                    cmb12_4b2.Text = tmplistDivision[index][1][1];
                    cmb12_4b3.Text = tmplistDivision[index][1][2];
                    cmb12_4b4.Text = tmplistDivision[index][1][3];

                    cmb12_4c1.Text = tmplistDivision[index][2][0];
                    cmb12_4c2.Text = tmplistDivision[index][2][1];
                    cmb12_4c3.Text = tmplistDivision[index][2][2];
                    cmb12_4c4.Text = tmplistDivision[index][2][3];

                    // Groups 3 and 4 fill the nine-pane combos A and B.
                    cmb12_9a1.Text = tmplistDivision[index][3][0];
                    cmb12_9a2.Text = tmplistDivision[index][3][1];
                    cmb12_9a3.Text = tmplistDivision[index][3][2];
                    cmb12_9a4.Text = tmplistDivision[index][3][3];
                    cmb12_9a5.Text = tmplistDivision[index][3][4];
                    cmb12_9a6.Text = tmplistDivision[index][3][5];
                    cmb12_9a7.Text = tmplistDivision[index][3][6];
                    cmb12_9a8.Text = tmplistDivision[index][3][7];
                    cmb12_9a9.Text = tmplistDivision[index][3][8];

                    cmb12_9b1.Text = tmplistDivision[index][4][0];
                    cmb12_9b2.Text = tmplistDivision[index][4][1];
                    cmb12_9b3.Text = tmplistDivision[index][4][2];
                    cmb12_9b4.Text = tmplistDivision[index][4][3];
                    cmb12_9b5.Text = tmplistDivision[index][4][4];
                    cmb12_9b6.Text = tmplistDivision[index][4][5];
                    cmb12_9b7.Text = tmplistDivision[index][4][6];
                    cmb12_9b8.Text = tmplistDivision[index][4][7];
                    cmb12_9b9.Text = tmplistDivision[index][4][8];

                    // Group 5 fills all twelve panes of the twelve-pane layout.
                    cmb12_12a1.Text = tmplistDivision[index][5][0];
                    cmb12_12a2.Text = tmplistDivision[index][5][1];
                    cmb12_12a3.Text = tmplistDivision[index][5][2];
                    cmb12_12a4.Text = tmplistDivision[index][5][3];
                    cmb12_12a5.Text = tmplistDivision[index][5][4];
                    cmb12_12a6.Text = tmplistDivision[index][5][5];
                    cmb12_12a7.Text = tmplistDivision[index][5][6];
                    cmb12_12a8.Text = tmplistDivision[index][5][7];
                    cmb12_12a9.Text = tmplistDivision[index][5][8];
                    cmb12_12a10.Text = tmplistDivision[index][5][9];
                    cmb12_12a11.Text = tmplistDivision[index][5][10];
                    cmb12_12a12.Text = tmplistDivision[index][5][11];
                }

                // Mode 16 keeps nine groups per page: four four-pane groups (A to D), two
                // nine-pane, two twelve-pane and one sixteen-pane group.
                if (divmode == 16)
                {
                    int index = cmbPageSelect16.SelectedIndex;
                    // Groups 0 to 3 go to the four-pane combos cmb16_4a to cmb16_4d.
                    cmb16_4a1.Text = tmplistDivision[index][0][0];
                    cmb16_4a2.Text = tmplistDivision[index][0][1];
                    cmb16_4a3.Text = tmplistDivision[index][0][2];
                    cmb16_4a4.Text = tmplistDivision[index][0][3];

                    cmb16_4b1.Text = tmplistDivision[index][1][0];
                    cmb16_4b2.Text = tmplistDivision[index][1][1];
                    cmb16_4b3.Text = tmplistDivision[index][1][2];
                    cmb16_4b4.Text = tmplistDivision[index][1][3];

                    cmb16_4c1.Text = tmplistDivision[index][2][0];
                    cmb16_4c2.Text = tmplistDivision[index][2][1];
                    cmb16_4c3.Text = tmplistDivision[index][2][2];
                    cmb16_4c4.Text = tmplistDivision[index][2][3];

                    // Group 3 is the fourth four-pane group, which only this mode has, so the
                    // later groups sit one index higher than in mode 12.
                    cmb16_4d1.Text = tmplistDivision[index][3][0];
                    cmb16_4d2.Text = tmplistDivision[index][3][1];
                    cmb16_4d3.Text = tmplistDivision[index][3][2];
                    cmb16_4d4.Text = tmplistDivision[index][3][3];

                    // 9
                    cmb16_9a1.Text = tmplistDivision[index][4][0];
                    cmb16_9a2.Text = tmplistDivision[index][4][1];
                    cmb16_9a3.Text = tmplistDivision[index][4][2];
                    cmb16_9a4.Text = tmplistDivision[index][4][3];
                    cmb16_9a5.Text = tmplistDivision[index][4][4];
                    cmb16_9a6.Text = tmplistDivision[index][4][5];
                    cmb16_9a7.Text = tmplistDivision[index][4][6];
                    cmb16_9a8.Text = tmplistDivision[index][4][7];
                    cmb16_9a9.Text = tmplistDivision[index][4][8];

                    cmb16_9b1.Text = tmplistDivision[index][5][0];
                    cmb16_9b2.Text = tmplistDivision[index][5][1];
                    cmb16_9b3.Text = tmplistDivision[index][5][2];
                    cmb16_9b4.Text = tmplistDivision[index][5][3];
                    cmb16_9b5.Text = tmplistDivision[index][5][4];
                    cmb16_9b6.Text = tmplistDivision[index][5][5];
                    cmb16_9b7.Text = tmplistDivision[index][5][6];
                    cmb16_9b8.Text = tmplistDivision[index][5][7];
                    cmb16_9b9.Text = tmplistDivision[index][5][8];

                    // 12
                    cmb16_12a1.Text = tmplistDivision[index][6][0];
                    cmb16_12a2.Text = tmplistDivision[index][6][1];
                    cmb16_12a3.Text = tmplistDivision[index][6][2];
                    cmb16_12a4.Text = tmplistDivision[index][6][3];
                    cmb16_12a5.Text = tmplistDivision[index][6][4];
                    cmb16_12a6.Text = tmplistDivision[index][6][5];
                    cmb16_12a7.Text = tmplistDivision[index][6][6];
                    cmb16_12a8.Text = tmplistDivision[index][6][7];
                    cmb16_12a9.Text = tmplistDivision[index][6][8];
                    cmb16_12a10.Text = tmplistDivision[index][6][9];
                    cmb16_12a11.Text = tmplistDivision[index][6][10];
                    cmb16_12a12.Text = tmplistDivision[index][6][11];

                    cmb16_12b1.Text = tmplistDivision[index][7][0];
                    cmb16_12b2.Text = tmplistDivision[index][7][1];
                    cmb16_12b3.Text = tmplistDivision[index][7][2];
                    cmb16_12b4.Text = tmplistDivision[index][7][3];
                    cmb16_12b5.Text = tmplistDivision[index][7][4];
                    cmb16_12b6.Text = tmplistDivision[index][7][5];
                    cmb16_12b7.Text = tmplistDivision[index][7][6];
                    cmb16_12b8.Text = tmplistDivision[index][7][7];
                    cmb16_12b9.Text = tmplistDivision[index][7][8];
                    cmb16_12b10.Text = tmplistDivision[index][7][9];
                    cmb16_12b11.Text = tmplistDivision[index][7][10];
                    cmb16_12b12.Text = tmplistDivision[index][7][11];

                    // 16
                    cmb16_16a1.Text = tmplistDivision[index][8][0];
                    cmb16_16a2.Text = tmplistDivision[index][8][1];
                    cmb16_16a3.Text = tmplistDivision[index][8][2];
                    cmb16_16a4.Text = tmplistDivision[index][8][3];
                    cmb16_16a5.Text = tmplistDivision[index][8][4];
                    cmb16_16a6.Text = tmplistDivision[index][8][5];
                    cmb16_16a7.Text = tmplistDivision[index][8][6];
                    cmb16_16a8.Text = tmplistDivision[index][8][7];
                    cmb16_16a9.Text = tmplistDivision[index][8][8];
                    cmb16_16a10.Text = tmplistDivision[index][8][9];
                    cmb16_16a11.Text = tmplistDivision[index][8][10];
                    cmb16_16a12.Text = tmplistDivision[index][8][11];
                    cmb16_16a13.Text = tmplistDivision[index][8][12];
                    cmb16_16a14.Text = tmplistDivision[index][8][13];
                    cmb16_16a15.Text = tmplistDivision[index][8][14];
                    cmb16_16a16.Text = tmplistDivision[index][8][15];
                }
            }
        }

        /// <summary>
        /// Runs the duplicate-channel check for the layout set named by the clicked button. A group
        /// is flagged when its distinct values number fewer than its pane count. Each flagged group
        /// adds one line naming its page and layout. With no flags the edited lists are handed to
        /// frmmain and the dialog ends with OK; otherwise an error box lists the flagged groups and
        /// the form stays open.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // The handler is shared by several buttons, and the button's Name alone picks which
            // group sizes are checked, so renaming a button in the designer disables its check.
            System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
            // Collects one line per flagged group; it stays empty when nothing repeats, which is
            // what the final branch tests.
            string juufuku_content = "";
            // Checks the two- and four-pane layouts of mode 4.
            if (btn.Name == "button4") //  2 4
            {
                if (tmplistDivision.Count > 0)
                {
                    HashSet<string> hs = new HashSet<string>();
                    // Only pages 0 to 3 are checked, so tmplistDivision is expected to hold at
                    // least four pages with two groups each for this button.
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // A HashSet drops repeated strings, so its Count is the number of
                            // distinct channels. For example, panes {"1","3","1","2"} give
                            // {"1","3","2"}, Count 3, which is below 4 and flags the group. Empty
                            // strings count as a value too, so two blank panes also count as a
                            // repeat.
                            hs = new HashSet<string>(tmplistDivision[i][j]);
                            // Group 0 has two panes, so one distinct value means both panes match;
                            // the page number is shown 1-based.
                            if (j == 0 && hs.Count < 2)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの２画面\n";
                            if (j == 1 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面\n";
                        }
                    }
                }
            }

            // Checks the four-, six- and nine-pane layouts, over 16 pages of six groups each.
            if (btn.Name == "button1") // 4,6,9
            {
                if (tmplistDivision.Count > 0)
                {
                    HashSet<string> hs = new HashSet<string>();
                    // All 16 pages are read, so the list must hold 16 pages for this check.
                    for (int i = 0; i < 16; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            hs = new HashSet<string>(tmplistDivision[i][j]);
                            // Group sizes follow the mode-9 order: groups 0 to 2 need 4 distinct
                            // values, groups 3 and 4 need 6, and group 5 needs 9.
                            if (j == 0 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ａ\n";
                            if (j == 1 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｂ\n";
                            if (j == 2 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｃ\n";
                            if (j == 3 && hs.Count < 6)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの６画面Ａ\n";
                            if (j == 4 && hs.Count < 6)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの６画面Ｂ\n";
                            if (j == 5 && hs.Count < 9)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの９画面\n";
                        }
                    }
                }
            }

            // Checks the four-, nine- and twelve-pane layouts, using the same group order as the
            // mode-12 page loader.
            if (btn.Name == "button2") // 4,9,12
            {
                if (tmplistDivision.Count > 0)
                {
                    HashSet<string> hs = new HashSet<string>();
                    for (int i = 0; i < 16; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            hs = new HashSet<string>(tmplistDivision[i][j]);
                            // Groups 0 to 2 need 4 distinct values, groups 3 and 4 need 9, and
                            // group 5 needs 12.
                            if (j == 0 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ａ\n";
                            if (j == 1 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｂ\n";
                            if (j == 2 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｃ\n";
                            if (j == 3 && hs.Count < 9)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの９画面Ａ\n";
                            if (j == 4 && hs.Count < 9)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの９画面Ｂ\n";
                            if (j == 5 && hs.Count < 12)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの１２画面\n";
                        }
                    }
                }
            }

            // Checks the four-, nine-, twelve- and sixteen-pane layouts, which use nine groups per
            // page.
            if (btn.Name == "button3") // 4,9,12,16
            {
                if (tmplistDivision.Count > 0)
                {
                    HashSet<string> hs = new HashSet<string>();
                    for (int i = 0; i < 16; i++)
                    {
                        // The inner loop runs over nine groups, so each of the 16 pages must hold
                        // at least nine groups here.
                        for (int j = 0; j < 9; j++)
                        {
                            hs = new HashSet<string>(tmplistDivision[i][j]);
                            // Groups 0 to 3 need 4 distinct values, groups 4 and 5 need 9, groups
                            // 6 and 7 need 12, and group 8 needs 16.
                            if (j == 0 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ａ\n";
                            if (j == 1 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｂ\n";
                            if (j == 2 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｃ\n";
                            if (j == 3 && hs.Count < 4)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの４画面Ｄ\n";
                            if (j == 4 && hs.Count < 9)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの９画面Ａ\n";
                            if (j == 5 && hs.Count < 9)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの９画面Ｂ\n";
                            if (j == 6 && hs.Count < 12)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの１２画面Ａ\n";
                            if (j == 7 && hs.Count < 12)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの１２画面Ｂ\n";
                            if (j == 8 && hs.Count < 16)
                                juufuku_content = juufuku_content + (i + 1).ToString() + "ページの１６画面\n";
                        }
                    }
                }
            }

            // Any flagged group blocks saving; the message lists every flagged group, then a fixed
            // sentence asking the user to remove the duplicates.
            if (juufuku_content.Length > 0)
            {
                // The flag is left at 1 so that frmDivision_Closing can cancel closes the user did
                // not start while duplicates remain.
                division_juufuku_flg = 1;
                CenterMessageBox.Show(this, juufuku_content + "で、チャンネルが重複しています。\n重複がないように設定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A clean check clears the flag, so a later close is no longer held back.
                division_juufuku_flg = 0;
                // frmmain receives the edited lists only here, after a check with no duplicates.
                frmmain.listDivision = tmplistDivision;
                frmmain.listViewDivisionSettings = tmplistViewDivisionSettings;
                // Setting DialogResult on a form shown modally ends its modal loop and returns OK
                // to the caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Copies every combo of the current divmode's layout back into the selected page of
        /// tmplistDivision. It is the reverse of the page loader, with the same group and pane
        /// order. It writes the whole page each time, so whichever combo raised the event, all
        /// panes of that page are refreshed.
        /// </summary>
        private void cmb4c4_Validated(object sender, EventArgs e)
        {
            // In mode 4 only group 1 (the four panes) is written here; group 0 is written by
            // cmb2_Validated and cmb2_1_SelectedIndexChanged.
            if (divmode == 4)
            {
                // The page index is read when the event fires, so the selector must still show the
                // page these combos were loaded from.
                int index = cmbpageselected4.SelectedIndex;
                tmplistDivision[index][1][0] = cmb4_1.Text;
                tmplistDivision[index][1][1] = cmb4_2.Text;
                tmplistDivision[index][1][2] = cmb4_3.Text;
                tmplistDivision[index][1][3] = cmb4_4.Text;
            }

            if (divmode == 9)
            {
                int index = cmbPageSelect9.SelectedIndex;
                // Groups 0 to 2 receive the three four-pane layouts of mode 9.
                tmplistDivision[index][0][0] = cmb4a1.Text;
                tmplistDivision[index][0][1] = cmb4a2.Text;
                tmplistDivision[index][0][2] = cmb4a3.Text;
                tmplistDivision[index][0][3] = cmb4a4.Text;

                tmplistDivision[index][1][0] = cmb4b1.Text;
                tmplistDivision[index][1][1] = cmb4b2.Text;
                tmplistDivision[index][1][2] = cmb4b3.Text;
                tmplistDivision[index][1][3] = cmb4b4.Text;

                tmplistDivision[index][2][0] = cmb4c1.Text;
                tmplistDivision[index][2][1] = cmb4c2.Text;
                tmplistDivision[index][2][2] = cmb4c3.Text;
                tmplistDivision[index][2][3] = cmb4c4.Text;

                // Groups 3 and 4 take six panes each, and group 5 takes nine, matching the mode-9
                // loader.
                tmplistDivision[index][3][0] = cmb6a1.Text;
                tmplistDivision[index][3][1] = cmb6a2.Text;
                tmplistDivision[index][3][2] = cmb6a3.Text;
                tmplistDivision[index][3][3] = cmb6a4.Text;
                tmplistDivision[index][3][4] = cmb6a5.Text;
                tmplistDivision[index][3][5] = cmb6a6.Text;

                tmplistDivision[index][4][0] = cmb6b1.Text;
                tmplistDivision[index][4][1] = cmb6b2.Text;
                tmplistDivision[index][4][2] = cmb6b3.Text;
                tmplistDivision[index][4][3] = cmb6b4.Text;
                tmplistDivision[index][4][4] = cmb6b5.Text;
                tmplistDivision[index][4][5] = cmb6b6.Text;

                // Group 5 is the nine-pane layout, panes 0 to 8.
                tmplistDivision[index][5][0] = cmb9a1.Text;
                tmplistDivision[index][5][1] = cmb9a2.Text;
                tmplistDivision[index][5][2] = cmb9a3.Text;
                tmplistDivision[index][5][3] = cmb9a4.Text;
                tmplistDivision[index][5][4] = cmb9a5.Text;
                tmplistDivision[index][5][5] = cmb9a6.Text;
                tmplistDivision[index][5][6] = cmb9a7.Text;
                tmplistDivision[index][5][7] = cmb9a8.Text;
                tmplistDivision[index][5][8] = cmb9a9.Text;
            }

            if (divmode == 12)
            {
                int index = cmbPageSelect12.SelectedIndex;
                // Mode 12 writes three four-pane groups, two nine-pane groups and one twelve-pane
                // group, in the same order the loader reads them.
                tmplistDivision[index][0][0] = cmb12_4a1.Text;
                tmplistDivision[index][0][1] = cmb12_4a2.Text;
                tmplistDivision[index][0][2] = cmb12_4a3.Text;
                tmplistDivision[index][0][3] = cmb12_4a4.Text;

                tmplistDivision[index][1][0] = cmb12_4b1.Text;
                tmplistDivision[index][1][1] = cmb12_4b2.Text;
                tmplistDivision[index][1][2] = cmb12_4b3.Text;
                tmplistDivision[index][1][3] = cmb12_4b4.Text;

                tmplistDivision[index][2][0] = cmb12_4c1.Text;
                tmplistDivision[index][2][1] = cmb12_4c2.Text;
                tmplistDivision[index][2][2] = cmb12_4c3.Text;
                tmplistDivision[index][2][3] = cmb12_4c4.Text;

                // Groups 3 and 4 are the nine-pane layouts A and B.
                tmplistDivision[index][3][0] = cmb12_9a1.Text;
                tmplistDivision[index][3][1] = cmb12_9a2.Text;
                tmplistDivision[index][3][2] = cmb12_9a3.Text;
                tmplistDivision[index][3][3] = cmb12_9a4.Text;
                tmplistDivision[index][3][4] = cmb12_9a5.Text;
                tmplistDivision[index][3][5] = cmb12_9a6.Text;
                tmplistDivision[index][3][6] = cmb12_9a7.Text;
                tmplistDivision[index][3][7] = cmb12_9a8.Text;
                tmplistDivision[index][3][8] = cmb12_9a9.Text;

                tmplistDivision[index][4][0] = cmb12_9b1.Text;
                tmplistDivision[index][4][1] = cmb12_9b2.Text;
                tmplistDivision[index][4][2] = cmb12_9b3.Text;
                tmplistDivision[index][4][3] = cmb12_9b4.Text;
                tmplistDivision[index][4][4] = cmb12_9b5.Text;
                tmplistDivision[index][4][5] = cmb12_9b6.Text;
                tmplistDivision[index][4][6] = cmb12_9b7.Text;
                tmplistDivision[index][4][7] = cmb12_9b8.Text;
                tmplistDivision[index][4][8] = cmb12_9b9.Text;

                // Group 5 takes all twelve panes.
                tmplistDivision[index][5][0] = cmb12_12a1.Text;
                tmplistDivision[index][5][1] = cmb12_12a2.Text;
                tmplistDivision[index][5][2] = cmb12_12a3.Text;
                tmplistDivision[index][5][3] = cmb12_12a4.Text;
                tmplistDivision[index][5][4] = cmb12_12a5.Text;
                tmplistDivision[index][5][5] = cmb12_12a6.Text;
                tmplistDivision[index][5][6] = cmb12_12a7.Text;
                tmplistDivision[index][5][7] = cmb12_12a8.Text;
                tmplistDivision[index][5][8] = cmb12_12a9.Text;
                tmplistDivision[index][5][9] = cmb12_12a10.Text;
                tmplistDivision[index][5][10] = cmb12_12a11.Text;
                tmplistDivision[index][5][11] = cmb12_12a12.Text;
            }

            if (divmode == 16)
            {
                // Mode 16 writes all nine groups of the page, starting with the four four-pane
                // groups A to D.
                int index = cmbPageSelect16.SelectedIndex;
                tmplistDivision[index][0][0] = cmb16_4a1.Text;
                tmplistDivision[index][0][1] = cmb16_4a2.Text;
                tmplistDivision[index][0][2] = cmb16_4a3.Text;
                tmplistDivision[index][0][3] = cmb16_4a4.Text;

                tmplistDivision[index][1][0] = cmb16_4b1.Text;
                tmplistDivision[index][1][1] = cmb16_4b2.Text;
                tmplistDivision[index][1][2] = cmb16_4b3.Text;
                tmplistDivision[index][1][3] = cmb16_4b4.Text;

                tmplistDivision[index][2][0] = cmb16_4c1.Text;
                tmplistDivision[index][2][1] = cmb16_4c2.Text;
                tmplistDivision[index][2][2] = cmb16_4c3.Text;
                tmplistDivision[index][2][3] = cmb16_4c4.Text;

                tmplistDivision[index][3][0] = cmb16_4d1.Text;
                tmplistDivision[index][3][1] = cmb16_4d2.Text;
                tmplistDivision[index][3][2] = cmb16_4d3.Text;
                tmplistDivision[index][3][3] = cmb16_4d4.Text;

                // Groups 4 and 5 are the two nine-pane layouts.
                tmplistDivision[index][4][0] = cmb16_9a1.Text;
                tmplistDivision[index][4][1] = cmb16_9a2.Text;
                tmplistDivision[index][4][2] = cmb16_9a3.Text;
                tmplistDivision[index][4][3] = cmb16_9a4.Text;
                tmplistDivision[index][4][4] = cmb16_9a5.Text;
                tmplistDivision[index][4][5] = cmb16_9a6.Text;
                tmplistDivision[index][4][6] = cmb16_9a7.Text;
                tmplistDivision[index][4][7] = cmb16_9a8.Text;
                tmplistDivision[index][4][8] = cmb16_9a9.Text;

                tmplistDivision[index][5][0] = cmb16_9b1.Text;
                tmplistDivision[index][5][1] = cmb16_9b2.Text;
                tmplistDivision[index][5][2] = cmb16_9b3.Text;
                tmplistDivision[index][5][3] = cmb16_9b4.Text;
                tmplistDivision[index][5][4] = cmb16_9b5.Text;
                tmplistDivision[index][5][5] = cmb16_9b6.Text;
                tmplistDivision[index][5][6] = cmb16_9b7.Text;
                tmplistDivision[index][5][7] = cmb16_9b8.Text;
                tmplistDivision[index][5][8] = cmb16_9b9.Text;

                // Groups 6 and 7 are the two twelve-pane layouts.
                tmplistDivision[index][6][0] = cmb16_12a1.Text;
                tmplistDivision[index][6][1] = cmb16_12a2.Text;
                tmplistDivision[index][6][2] = cmb16_12a3.Text;
                tmplistDivision[index][6][3] = cmb16_12a4.Text;
                tmplistDivision[index][6][4] = cmb16_12a5.Text;
                tmplistDivision[index][6][5] = cmb16_12a6.Text;
                tmplistDivision[index][6][6] = cmb16_12a7.Text;
                tmplistDivision[index][6][7] = cmb16_12a8.Text;
                tmplistDivision[index][6][8] = cmb16_12a9.Text;
                tmplistDivision[index][6][9] = cmb16_12a10.Text;
                tmplistDivision[index][6][10] = cmb16_12a11.Text;
                tmplistDivision[index][6][11] = cmb16_12a12.Text;

                tmplistDivision[index][7][0] = cmb16_12b1.Text;
                tmplistDivision[index][7][1] = cmb16_12b2.Text;
                tmplistDivision[index][7][2] = cmb16_12b3.Text;
                tmplistDivision[index][7][3] = cmb16_12b4.Text;
                tmplistDivision[index][7][4] = cmb16_12b5.Text;
                tmplistDivision[index][7][5] = cmb16_12b6.Text;
                tmplistDivision[index][7][6] = cmb16_12b7.Text;
                tmplistDivision[index][7][7] = cmb16_12b8.Text;
                tmplistDivision[index][7][8] = cmb16_12b9.Text;
                tmplistDivision[index][7][9] = cmb16_12b10.Text;
                tmplistDivision[index][7][10] = cmb16_12b11.Text;
                tmplistDivision[index][7][11] = cmb16_12b12.Text;

                // Group 8 is the sixteen-pane layout, panes 0 to 15.
                tmplistDivision[index][8][0] = cmb16_16a1.Text;
                tmplistDivision[index][8][1] = cmb16_16a2.Text;
                tmplistDivision[index][8][2] = cmb16_16a3.Text;
                tmplistDivision[index][8][3] = cmb16_16a4.Text;
                tmplistDivision[index][8][4] = cmb16_16a5.Text;
                tmplistDivision[index][8][5] = cmb16_16a6.Text;
                tmplistDivision[index][8][6] = cmb16_16a7.Text;
                tmplistDivision[index][8][7] = cmb16_16a8.Text;
                tmplistDivision[index][8][8] = cmb16_16a9.Text;
                tmplistDivision[index][8][9] = cmb16_16a10.Text;
                tmplistDivision[index][8][10] = cmb16_16a11.Text;
                tmplistDivision[index][8][11] = cmb16_16a12.Text;
                tmplistDivision[index][8][12] = cmb16_16a13.Text;
                tmplistDivision[index][8][13] = cmb16_16a14.Text;
                tmplistDivision[index][8][14] = cmb16_16a15.Text;
                tmplistDivision[index][8][15] = cmb16_16a16.Text;
            }
        }

        private void cmb12_9b7_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the four-pane group (group 1) of the selected mode-4 page from cmb4_1 to cmb4_4.
        /// It is shared by all four combos, so any one change rewrites all four slots from what the
        /// combos show now.
        /// </summary>
        private void cmb4_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (divmode == 4)
            {
                // In other modes this handler does nothing; the page loader detaches it while
                // filling the combos so a half-loaded page is not written back.
                int index = cmbpageselected4.SelectedIndex;
                tmplistDivision[index][1][0] = cmb4_1.Text;
                tmplistDivision[index][1][1] = cmb4_2.Text;
                tmplistDivision[index][1][2] = cmb4_3.Text;
                tmplistDivision[index][1][3] = cmb4_4.Text;
            }
        }

        private void d(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the two-pane group (group 0) of the selected mode-4 page from cmb2_1 and cmb2_2.
        /// Both slots are rewritten on any change, which is why the page loader detaches it before
        /// setting Text.
        /// </summary>
        private void cmb2_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (divmode == 4)
            {
                int index = cmbpageselected4.SelectedIndex;
                tmplistDivision[index][0][0] = cmb2_1.Text;
                tmplistDivision[index][0][1] = cmb2_2.Text;
            }
        }

        /// <summary>
        /// Does the same write as cmb2_1_SelectedIndexChanged when the two-pane combos lose focus
        /// after editing, which also catches text typed without a list selection change.
        /// </summary>
        private void cmb2_Validated(object sender, EventArgs e)
        {
            if (divmode == 4)
            {
                int index = cmbpageselected4.SelectedIndex;
                tmplistDivision[index][0][0] = cmb2_1.Text;
                tmplistDivision[index][0][1] = cmb2_2.Text;
            }
        }

        /// <summary>
        /// Records the chosen mode-4 layout for the current page: "21" for the two-pane text and
        /// "41" for anything else. The page loader reads this value back to choose the layout
        /// shown.
        /// </summary>
        private void cmbDispDiv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (divmode == 4)
            {
                int index = cmbpageselected4.SelectedIndex;

                // The comparison uses the exact display string, so the item text in the combo must
                // match it exactly, or the page is saved as four-pane.
                if (cmbDispDiv.Text == "2画面")
                    tmplistViewDivisionSettings[index] = "21";
                else
                    tmplistViewDivisionSettings[index] = "41";
            }
        }

        /// <summary>
        /// Decides whether the form may close. A close the user starts (for example the window's
        /// close box) always proceeds. Any other close is cancelled while the last OK check found
        /// duplicates.
        /// </summary>
        private void frmDivision_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The cancel flag is reset first, so a cancel set earlier in the closing chain does
            // not block a close this handler allows.
            e.Cancel = false;
            // division_juufuku_flg is 1 only after buttonOK_Click listed duplicates, and 0 after a
            // clean check.
            if (e.CloseReason != CloseReason.UserClosing && division_juufuku_flg == 1)
                e.Cancel = true;
        }

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container for non-control components; it is null when
            // the form has none, and it is released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form's controls and window handle, so it must run even
            // when components is null.
            base.Dispose(disposing);
        }
    }
}
