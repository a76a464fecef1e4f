using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICV_400
{
    partial class frmDivision
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardTabControl1 = new ICV_400.WizardTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPageSelect9 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmb4a1 = new System.Windows.Forms.ComboBox();
            this.cmb4a2 = new System.Windows.Forms.ComboBox();
            this.cmb4a3 = new System.Windows.Forms.ComboBox();
            this.cmb4a4 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmb4b1 = new System.Windows.Forms.ComboBox();
            this.cmb4b2 = new System.Windows.Forms.ComboBox();
            this.cmb4b3 = new System.Windows.Forms.ComboBox();
            this.cmb4b4 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb4c1 = new System.Windows.Forms.ComboBox();
            this.cmb4c2 = new System.Windows.Forms.ComboBox();
            this.cmb4c3 = new System.Windows.Forms.ComboBox();
            this.cmb4c4 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmb6a1 = new System.Windows.Forms.ComboBox();
            this.cmb6a2 = new System.Windows.Forms.ComboBox();
            this.cmb6a3 = new System.Windows.Forms.ComboBox();
            this.cmb6a4 = new System.Windows.Forms.ComboBox();
            this.cmb6a5 = new System.Windows.Forms.ComboBox();
            this.cmb6a6 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmb6b1 = new System.Windows.Forms.ComboBox();
            this.cmb6b2 = new System.Windows.Forms.ComboBox();
            this.cmb6b3 = new System.Windows.Forms.ComboBox();
            this.cmb6b4 = new System.Windows.Forms.ComboBox();
            this.cmb6b5 = new System.Windows.Forms.ComboBox();
            this.cmb6b6 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb9a1 = new System.Windows.Forms.ComboBox();
            this.cmb9a2 = new System.Windows.Forms.ComboBox();
            this.cmb9a3 = new System.Windows.Forms.ComboBox();
            this.cmb9a4 = new System.Windows.Forms.ComboBox();
            this.cmb9a5 = new System.Windows.Forms.ComboBox();
            this.cmb9a6 = new System.Windows.Forms.ComboBox();
            this.cmb9a7 = new System.Windows.Forms.ComboBox();
            this.cmb9a8 = new System.Windows.Forms.ComboBox();
            this.cmb9a9 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPageSelect12 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb12_4a1 = new System.Windows.Forms.ComboBox();
            this.cmb12_4a2 = new System.Windows.Forms.ComboBox();
            this.cmb12_4a3 = new System.Windows.Forms.ComboBox();
            this.cmb12_4a4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb12_4b1 = new System.Windows.Forms.ComboBox();
            this.cmb12_4b2 = new System.Windows.Forms.ComboBox();
            this.cmb12_4b3 = new System.Windows.Forms.ComboBox();
            this.cmb12_4b4 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb12_4c1 = new System.Windows.Forms.ComboBox();
            this.cmb12_4c2 = new System.Windows.Forms.ComboBox();
            this.cmb12_4c3 = new System.Windows.Forms.ComboBox();
            this.cmb12_4c4 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb12_9a1 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a2 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a3 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a4 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a5 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a6 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a7 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a8 = new System.Windows.Forms.ComboBox();
            this.cmb12_9a9 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmb12_9b1 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b2 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b3 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b4 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b5 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b6 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b7 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b8 = new System.Windows.Forms.ComboBox();
            this.cmb12_9b9 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmb12_12a1 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a2 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a3 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a4 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a5 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a6 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a7 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a8 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a9 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a10 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a11 = new System.Windows.Forms.ComboBox();
            this.cmb12_12a12 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPageSelect16 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb16_4a1 = new System.Windows.Forms.ComboBox();
            this.cmb16_4a2 = new System.Windows.Forms.ComboBox();
            this.cmb16_4a3 = new System.Windows.Forms.ComboBox();
            this.cmb16_4a4 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb16_4b1 = new System.Windows.Forms.ComboBox();
            this.cmb16_4b2 = new System.Windows.Forms.ComboBox();
            this.cmb16_4b3 = new System.Windows.Forms.ComboBox();
            this.cmb16_4b4 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb16_4c1 = new System.Windows.Forms.ComboBox();
            this.cmb16_4c2 = new System.Windows.Forms.ComboBox();
            this.cmb16_4c3 = new System.Windows.Forms.ComboBox();
            this.cmb16_4c4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb16_4d1 = new System.Windows.Forms.ComboBox();
            this.cmb16_4d2 = new System.Windows.Forms.ComboBox();
            this.cmb16_4d3 = new System.Windows.Forms.ComboBox();
            this.cmb16_4d4 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb16_9a1 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a2 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a3 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a4 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a5 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a6 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a7 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a8 = new System.Windows.Forms.ComboBox();
            this.cmb16_9a9 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb16_9b1 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b2 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b3 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b4 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b5 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b6 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b7 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b8 = new System.Windows.Forms.ComboBox();
            this.cmb16_9b9 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb16_12a1 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a2 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a3 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a4 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a5 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a6 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a7 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a8 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a9 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a10 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a11 = new System.Windows.Forms.ComboBox();
            this.cmb16_12a12 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmb16_12b1 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b2 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b3 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b4 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b5 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b6 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b7 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b8 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b9 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b10 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b11 = new System.Windows.Forms.ComboBox();
            this.cmb16_12b12 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmb16_16a1 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a2 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a3 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a4 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a5 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a6 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a7 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a8 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a9 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a10 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a11 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a12 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a13 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a14 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a15 = new System.Windows.Forms.ComboBox();
            this.cmb16_16a16 = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbpageselected4 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbDispDiv = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmb2_1 = new System.Windows.Forms.ComboBox();
            this.cmb2_2 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmb4_1 = new System.Windows.Forms.ComboBox();
            this.cmb4_2 = new System.Windows.Forms.ComboBox();
            this.cmb4_3 = new System.Windows.Forms.ComboBox();
            this.cmb4_4 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.wizardTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardTabControl1
            // 
            this.wizardTabControl1.Controls.Add(this.tabPage1);
            this.wizardTabControl1.Controls.Add(this.tabPage2);
            this.wizardTabControl1.Controls.Add(this.tabPage3);
            this.wizardTabControl1.Controls.Add(this.tabPage4);
            this.wizardTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardTabControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardTabControl1.Name = "wizardTabControl1";
            this.wizardTabControl1.SelectedIndex = 0;
            this.wizardTabControl1.Size = new System.Drawing.Size(913, 428);
            this.wizardTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cmbPageSelect9);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.cmb4a1);
            this.tabPage1.Controls.Add(this.cmb4a2);
            this.tabPage1.Controls.Add(this.cmb4a3);
            this.tabPage1.Controls.Add(this.cmb4a4);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cmb4b1);
            this.tabPage1.Controls.Add(this.cmb4b2);
            this.tabPage1.Controls.Add(this.cmb4b3);
            this.tabPage1.Controls.Add(this.cmb4b4);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.cmb4c1);
            this.tabPage1.Controls.Add(this.cmb4c2);
            this.tabPage1.Controls.Add(this.cmb4c3);
            this.tabPage1.Controls.Add(this.cmb4c4);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.cmb6a1);
            this.tabPage1.Controls.Add(this.cmb6a2);
            this.tabPage1.Controls.Add(this.cmb6a3);
            this.tabPage1.Controls.Add(this.cmb6a4);
            this.tabPage1.Controls.Add(this.cmb6a5);
            this.tabPage1.Controls.Add(this.cmb6a6);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cmb6b1);
            this.tabPage1.Controls.Add(this.cmb6b2);
            this.tabPage1.Controls.Add(this.cmb6b3);
            this.tabPage1.Controls.Add(this.cmb6b4);
            this.tabPage1.Controls.Add(this.cmb6b5);
            this.tabPage1.Controls.Add(this.cmb6b6);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.cmb9a1);
            this.tabPage1.Controls.Add(this.cmb9a2);
            this.tabPage1.Controls.Add(this.cmb9a3);
            this.tabPage1.Controls.Add(this.cmb9a4);
            this.tabPage1.Controls.Add(this.cmb9a5);
            this.tabPage1.Controls.Add(this.cmb9a6);
            this.tabPage1.Controls.Add(this.cmb9a7);
            this.tabPage1.Controls.Add(this.cmb9a8);
            this.tabPage1.Controls.Add(this.cmb9a9);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(905, 400);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "9";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cmbPageSelect12);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cmb12_4a1);
            this.tabPage2.Controls.Add(this.cmb12_4a2);
            this.tabPage2.Controls.Add(this.cmb12_4a3);
            this.tabPage2.Controls.Add(this.cmb12_4a4);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.cmb12_4b1);
            this.tabPage2.Controls.Add(this.cmb12_4b2);
            this.tabPage2.Controls.Add(this.cmb12_4b3);
            this.tabPage2.Controls.Add(this.cmb12_4b4);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.cmb12_4c1);
            this.tabPage2.Controls.Add(this.cmb12_4c2);
            this.tabPage2.Controls.Add(this.cmb12_4c3);
            this.tabPage2.Controls.Add(this.cmb12_4c4);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cmb12_9a1);
            this.tabPage2.Controls.Add(this.cmb12_9a2);
            this.tabPage2.Controls.Add(this.cmb12_9a3);
            this.tabPage2.Controls.Add(this.cmb12_9a4);
            this.tabPage2.Controls.Add(this.cmb12_9a5);
            this.tabPage2.Controls.Add(this.cmb12_9a6);
            this.tabPage2.Controls.Add(this.cmb12_9a7);
            this.tabPage2.Controls.Add(this.cmb12_9a8);
            this.tabPage2.Controls.Add(this.cmb12_9a9);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.cmb12_9b1);
            this.tabPage2.Controls.Add(this.cmb12_9b2);
            this.tabPage2.Controls.Add(this.cmb12_9b3);
            this.tabPage2.Controls.Add(this.cmb12_9b4);
            this.tabPage2.Controls.Add(this.cmb12_9b5);
            this.tabPage2.Controls.Add(this.cmb12_9b6);
            this.tabPage2.Controls.Add(this.cmb12_9b7);
            this.tabPage2.Controls.Add(this.cmb12_9b8);
            this.tabPage2.Controls.Add(this.cmb12_9b9);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.cmb12_12a1);
            this.tabPage2.Controls.Add(this.cmb12_12a2);
            this.tabPage2.Controls.Add(this.cmb12_12a3);
            this.tabPage2.Controls.Add(this.cmb12_12a4);
            this.tabPage2.Controls.Add(this.cmb12_12a5);
            this.tabPage2.Controls.Add(this.cmb12_12a6);
            this.tabPage2.Controls.Add(this.cmb12_12a7);
            this.tabPage2.Controls.Add(this.cmb12_12a8);
            this.tabPage2.Controls.Add(this.cmb12_12a9);
            this.tabPage2.Controls.Add(this.cmb12_12a10);
            this.tabPage2.Controls.Add(this.cmb12_12a11);
            this.tabPage2.Controls.Add(this.cmb12_12a12);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(905, 400);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "12";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.cmbPageSelect16);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmb16_4a1);
            this.tabPage3.Controls.Add(this.cmb16_4a2);
            this.tabPage3.Controls.Add(this.cmb16_4a3);
            this.tabPage3.Controls.Add(this.cmb16_4a4);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cmb16_4b1);
            this.tabPage3.Controls.Add(this.cmb16_4b2);
            this.tabPage3.Controls.Add(this.cmb16_4b3);
            this.tabPage3.Controls.Add(this.cmb16_4b4);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.cmb16_4c1);
            this.tabPage3.Controls.Add(this.cmb16_4c2);
            this.tabPage3.Controls.Add(this.cmb16_4c3);
            this.tabPage3.Controls.Add(this.cmb16_4c4);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.cmb16_4d1);
            this.tabPage3.Controls.Add(this.cmb16_4d2);
            this.tabPage3.Controls.Add(this.cmb16_4d3);
            this.tabPage3.Controls.Add(this.cmb16_4d4);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.cmb16_9a1);
            this.tabPage3.Controls.Add(this.cmb16_9a2);
            this.tabPage3.Controls.Add(this.cmb16_9a3);
            this.tabPage3.Controls.Add(this.cmb16_9a4);
            this.tabPage3.Controls.Add(this.cmb16_9a5);
            this.tabPage3.Controls.Add(this.cmb16_9a6);
            this.tabPage3.Controls.Add(this.cmb16_9a7);
            this.tabPage3.Controls.Add(this.cmb16_9a8);
            this.tabPage3.Controls.Add(this.cmb16_9a9);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.cmb16_9b1);
            this.tabPage3.Controls.Add(this.cmb16_9b2);
            this.tabPage3.Controls.Add(this.cmb16_9b3);
            this.tabPage3.Controls.Add(this.cmb16_9b4);
            this.tabPage3.Controls.Add(this.cmb16_9b5);
            this.tabPage3.Controls.Add(this.cmb16_9b6);
            this.tabPage3.Controls.Add(this.cmb16_9b7);
            this.tabPage3.Controls.Add(this.cmb16_9b8);
            this.tabPage3.Controls.Add(this.cmb16_9b9);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.cmb16_12a1);
            this.tabPage3.Controls.Add(this.cmb16_12a2);
            this.tabPage3.Controls.Add(this.cmb16_12a3);
            this.tabPage3.Controls.Add(this.cmb16_12a4);
            this.tabPage3.Controls.Add(this.cmb16_12a5);
            this.tabPage3.Controls.Add(this.cmb16_12a6);
            this.tabPage3.Controls.Add(this.cmb16_12a7);
            this.tabPage3.Controls.Add(this.cmb16_12a8);
            this.tabPage3.Controls.Add(this.cmb16_12a9);
            this.tabPage3.Controls.Add(this.cmb16_12a10);
            this.tabPage3.Controls.Add(this.cmb16_12a11);
            this.tabPage3.Controls.Add(this.cmb16_12a12);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.cmb16_12b1);
            this.tabPage3.Controls.Add(this.cmb16_12b2);
            this.tabPage3.Controls.Add(this.cmb16_12b3);
            this.tabPage3.Controls.Add(this.cmb16_12b4);
            this.tabPage3.Controls.Add(this.cmb16_12b5);
            this.tabPage3.Controls.Add(this.cmb16_12b6);
            this.tabPage3.Controls.Add(this.cmb16_12b7);
            this.tabPage3.Controls.Add(this.cmb16_12b8);
            this.tabPage3.Controls.Add(this.cmb16_12b9);
            this.tabPage3.Controls.Add(this.cmb16_12b10);
            this.tabPage3.Controls.Add(this.cmb16_12b11);
            this.tabPage3.Controls.Add(this.cmb16_12b12);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.cmb16_16a1);
            this.tabPage3.Controls.Add(this.cmb16_16a2);
            this.tabPage3.Controls.Add(this.cmb16_16a3);
            this.tabPage3.Controls.Add(this.cmb16_16a4);
            this.tabPage3.Controls.Add(this.cmb16_16a5);
            this.tabPage3.Controls.Add(this.cmb16_16a6);
            this.tabPage3.Controls.Add(this.cmb16_16a7);
            this.tabPage3.Controls.Add(this.cmb16_16a8);
            this.tabPage3.Controls.Add(this.cmb16_16a9);
            this.tabPage3.Controls.Add(this.cmb16_16a10);
            this.tabPage3.Controls.Add(this.cmb16_16a11);
            this.tabPage3.Controls.Add(this.cmb16_16a12);
            this.tabPage3.Controls.Add(this.cmb16_16a13);
            this.tabPage3.Controls.Add(this.cmb16_16a14);
            this.tabPage3.Controls.Add(this.cmb16_16a15);
            this.tabPage3.Controls.Add(this.cmb16_16a16);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(905, 400);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "16";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.cmbpageselected4);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.cmbDispDiv);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.cmb2_1);
            this.tabPage4.Controls.Add(this.cmb2_2);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.cmb4_1);
            this.tabPage4.Controls.Add(this.cmb4_2);
            this.tabPage4.Controls.Add(this.cmb4_3);
            this.tabPage4.Controls.Add(this.cmb4_4);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(905, 400);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "ページ";
            // 
            // cmbPageSelect9
            // 
            this.cmbPageSelect9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSelect9.FormattingEnabled = true;
            this.cmbPageSelect9.Location = new System.Drawing.Point(92, 15);
            this.cmbPageSelect9.Name = "cmbPageSelect9";
            this.cmbPageSelect9.Size = new System.Drawing.Size(90, 23);
            this.cmbPageSelect9.TabIndex = 1;
            this.cmbPageSelect9.SelectedIndexChanged += new System.EventHandler(this.cmbPageSelect_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 15);
            this.label15.TabIndex = 2;
            this.label15.Text = "４画面Ａ";
            // 
            // cmb4a1
            // 
            this.cmb4a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4a1.FormattingEnabled = true;
            this.cmb4a1.Location = new System.Drawing.Point(92, 55);
            this.cmb4a1.Name = "cmb4a1";
            this.cmb4a1.Size = new System.Drawing.Size(45, 23);
            this.cmb4a1.TabIndex = 3;
            this.cmb4a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4a2
            // 
            this.cmb4a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4a2.FormattingEnabled = true;
            this.cmb4a2.Location = new System.Drawing.Point(142, 55);
            this.cmb4a2.Name = "cmb4a2";
            this.cmb4a2.Size = new System.Drawing.Size(45, 23);
            this.cmb4a2.TabIndex = 4;
            this.cmb4a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4a3
            // 
            this.cmb4a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4a3.FormattingEnabled = true;
            this.cmb4a3.Location = new System.Drawing.Point(192, 55);
            this.cmb4a3.Name = "cmb4a3";
            this.cmb4a3.Size = new System.Drawing.Size(45, 23);
            this.cmb4a3.TabIndex = 5;
            this.cmb4a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4a4
            // 
            this.cmb4a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4a4.FormattingEnabled = true;
            this.cmb4a4.Location = new System.Drawing.Point(242, 55);
            this.cmb4a4.Name = "cmb4a4";
            this.cmb4a4.Size = new System.Drawing.Size(45, 23);
            this.cmb4a4.TabIndex = 6;
            this.cmb4a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 15);
            this.label16.TabIndex = 7;
            this.label16.Text = "４画面Ｂ";
            // 
            // cmb4b1
            // 
            this.cmb4b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4b1.FormattingEnabled = true;
            this.cmb4b1.Location = new System.Drawing.Point(92, 87);
            this.cmb4b1.Name = "cmb4b1";
            this.cmb4b1.Size = new System.Drawing.Size(45, 23);
            this.cmb4b1.TabIndex = 8;
            this.cmb4b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4b2
            // 
            this.cmb4b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4b2.FormattingEnabled = true;
            this.cmb4b2.Location = new System.Drawing.Point(142, 87);
            this.cmb4b2.Name = "cmb4b2";
            this.cmb4b2.Size = new System.Drawing.Size(45, 23);
            this.cmb4b2.TabIndex = 9;
            this.cmb4b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4b3
            // 
            this.cmb4b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4b3.FormattingEnabled = true;
            this.cmb4b3.Location = new System.Drawing.Point(192, 87);
            this.cmb4b3.Name = "cmb4b3";
            this.cmb4b3.Size = new System.Drawing.Size(45, 23);
            this.cmb4b3.TabIndex = 10;
            this.cmb4b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4b4
            // 
            this.cmb4b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4b4.FormattingEnabled = true;
            this.cmb4b4.Location = new System.Drawing.Point(242, 87);
            this.cmb4b4.Name = "cmb4b4";
            this.cmb4b4.Size = new System.Drawing.Size(45, 23);
            this.cmb4b4.TabIndex = 11;
            this.cmb4b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 122);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 15);
            this.label17.TabIndex = 12;
            this.label17.Text = "４画面Ｃ";
            // 
            // cmb4c1
            // 
            this.cmb4c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4c1.FormattingEnabled = true;
            this.cmb4c1.Location = new System.Drawing.Point(92, 119);
            this.cmb4c1.Name = "cmb4c1";
            this.cmb4c1.Size = new System.Drawing.Size(45, 23);
            this.cmb4c1.TabIndex = 13;
            this.cmb4c1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4c2
            // 
            this.cmb4c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4c2.FormattingEnabled = true;
            this.cmb4c2.Location = new System.Drawing.Point(142, 119);
            this.cmb4c2.Name = "cmb4c2";
            this.cmb4c2.Size = new System.Drawing.Size(45, 23);
            this.cmb4c2.TabIndex = 14;
            this.cmb4c2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4c3
            // 
            this.cmb4c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4c3.FormattingEnabled = true;
            this.cmb4c3.Location = new System.Drawing.Point(192, 119);
            this.cmb4c3.Name = "cmb4c3";
            this.cmb4c3.Size = new System.Drawing.Size(45, 23);
            this.cmb4c3.TabIndex = 15;
            this.cmb4c3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4c4
            // 
            this.cmb4c4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4c4.FormattingEnabled = true;
            this.cmb4c4.Location = new System.Drawing.Point(242, 119);
            this.cmb4c4.Name = "cmb4c4";
            this.cmb4c4.Size = new System.Drawing.Size(45, 23);
            this.cmb4c4.TabIndex = 16;
            this.cmb4c4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 154);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 15);
            this.label18.TabIndex = 17;
            this.label18.Text = "６画面Ａ";
            // 
            // cmb6a1
            // 
            this.cmb6a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6a1.FormattingEnabled = true;
            this.cmb6a1.Location = new System.Drawing.Point(92, 151);
            this.cmb6a1.Name = "cmb6a1";
            this.cmb6a1.Size = new System.Drawing.Size(45, 23);
            this.cmb6a1.TabIndex = 18;
            this.cmb6a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6a2
            // 
            this.cmb6a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6a2.FormattingEnabled = true;
            this.cmb6a2.Location = new System.Drawing.Point(142, 151);
            this.cmb6a2.Name = "cmb6a2";
            this.cmb6a2.Size = new System.Drawing.Size(45, 23);
            this.cmb6a2.TabIndex = 19;
            this.cmb6a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6a3
            // 
            this.cmb6a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6a3.FormattingEnabled = true;
            this.cmb6a3.Location = new System.Drawing.Point(192, 151);
            this.cmb6a3.Name = "cmb6a3";
            this.cmb6a3.Size = new System.Drawing.Size(45, 23);
            this.cmb6a3.TabIndex = 20;
            this.cmb6a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6a4
            // 
            this.cmb6a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6a4.FormattingEnabled = true;
            this.cmb6a4.Location = new System.Drawing.Point(242, 151);
            this.cmb6a4.Name = "cmb6a4";
            this.cmb6a4.Size = new System.Drawing.Size(45, 23);
            this.cmb6a4.TabIndex = 21;
            this.cmb6a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6a5
            // 
            this.cmb6a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6a5.FormattingEnabled = true;
            this.cmb6a5.Location = new System.Drawing.Point(292, 151);
            this.cmb6a5.Name = "cmb6a5";
            this.cmb6a5.Size = new System.Drawing.Size(45, 23);
            this.cmb6a5.TabIndex = 22;
            this.cmb6a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6a6
            // 
            this.cmb6a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6a6.FormattingEnabled = true;
            this.cmb6a6.Location = new System.Drawing.Point(342, 151);
            this.cmb6a6.Name = "cmb6a6";
            this.cmb6a6.Size = new System.Drawing.Size(45, 23);
            this.cmb6a6.TabIndex = 23;
            this.cmb6a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 186);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 15);
            this.label19.TabIndex = 24;
            this.label19.Text = "６画面Ｂ";
            // 
            // cmb6b1
            // 
            this.cmb6b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6b1.FormattingEnabled = true;
            this.cmb6b1.Location = new System.Drawing.Point(92, 183);
            this.cmb6b1.Name = "cmb6b1";
            this.cmb6b1.Size = new System.Drawing.Size(45, 23);
            this.cmb6b1.TabIndex = 25;
            this.cmb6b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6b2
            // 
            this.cmb6b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6b2.FormattingEnabled = true;
            this.cmb6b2.Location = new System.Drawing.Point(142, 183);
            this.cmb6b2.Name = "cmb6b2";
            this.cmb6b2.Size = new System.Drawing.Size(45, 23);
            this.cmb6b2.TabIndex = 26;
            this.cmb6b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6b3
            // 
            this.cmb6b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6b3.FormattingEnabled = true;
            this.cmb6b3.Location = new System.Drawing.Point(192, 183);
            this.cmb6b3.Name = "cmb6b3";
            this.cmb6b3.Size = new System.Drawing.Size(45, 23);
            this.cmb6b3.TabIndex = 27;
            this.cmb6b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6b4
            // 
            this.cmb6b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6b4.FormattingEnabled = true;
            this.cmb6b4.Location = new System.Drawing.Point(242, 183);
            this.cmb6b4.Name = "cmb6b4";
            this.cmb6b4.Size = new System.Drawing.Size(45, 23);
            this.cmb6b4.TabIndex = 28;
            this.cmb6b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6b5
            // 
            this.cmb6b5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6b5.FormattingEnabled = true;
            this.cmb6b5.Location = new System.Drawing.Point(292, 183);
            this.cmb6b5.Name = "cmb6b5";
            this.cmb6b5.Size = new System.Drawing.Size(45, 23);
            this.cmb6b5.TabIndex = 29;
            this.cmb6b5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb6b6
            // 
            this.cmb6b6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb6b6.FormattingEnabled = true;
            this.cmb6b6.Location = new System.Drawing.Point(342, 183);
            this.cmb6b6.Name = "cmb6b6";
            this.cmb6b6.Size = new System.Drawing.Size(45, 23);
            this.cmb6b6.TabIndex = 30;
            this.cmb6b6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 218);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 15);
            this.label20.TabIndex = 31;
            this.label20.Text = "９画面";
            // 
            // cmb9a1
            // 
            this.cmb9a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a1.FormattingEnabled = true;
            this.cmb9a1.Location = new System.Drawing.Point(92, 215);
            this.cmb9a1.Name = "cmb9a1";
            this.cmb9a1.Size = new System.Drawing.Size(45, 23);
            this.cmb9a1.TabIndex = 32;
            this.cmb9a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a2
            // 
            this.cmb9a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a2.FormattingEnabled = true;
            this.cmb9a2.Location = new System.Drawing.Point(142, 215);
            this.cmb9a2.Name = "cmb9a2";
            this.cmb9a2.Size = new System.Drawing.Size(45, 23);
            this.cmb9a2.TabIndex = 33;
            this.cmb9a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a3
            // 
            this.cmb9a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a3.FormattingEnabled = true;
            this.cmb9a3.Location = new System.Drawing.Point(192, 215);
            this.cmb9a3.Name = "cmb9a3";
            this.cmb9a3.Size = new System.Drawing.Size(45, 23);
            this.cmb9a3.TabIndex = 34;
            this.cmb9a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a4
            // 
            this.cmb9a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a4.FormattingEnabled = true;
            this.cmb9a4.Location = new System.Drawing.Point(242, 215);
            this.cmb9a4.Name = "cmb9a4";
            this.cmb9a4.Size = new System.Drawing.Size(45, 23);
            this.cmb9a4.TabIndex = 35;
            this.cmb9a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a5
            // 
            this.cmb9a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a5.FormattingEnabled = true;
            this.cmb9a5.Location = new System.Drawing.Point(292, 215);
            this.cmb9a5.Name = "cmb9a5";
            this.cmb9a5.Size = new System.Drawing.Size(45, 23);
            this.cmb9a5.TabIndex = 36;
            this.cmb9a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a6
            // 
            this.cmb9a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a6.FormattingEnabled = true;
            this.cmb9a6.Location = new System.Drawing.Point(342, 215);
            this.cmb9a6.Name = "cmb9a6";
            this.cmb9a6.Size = new System.Drawing.Size(45, 23);
            this.cmb9a6.TabIndex = 37;
            this.cmb9a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a7
            // 
            this.cmb9a7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a7.FormattingEnabled = true;
            this.cmb9a7.Location = new System.Drawing.Point(392, 215);
            this.cmb9a7.Name = "cmb9a7";
            this.cmb9a7.Size = new System.Drawing.Size(45, 23);
            this.cmb9a7.TabIndex = 38;
            this.cmb9a7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a8
            // 
            this.cmb9a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a8.FormattingEnabled = true;
            this.cmb9a8.Location = new System.Drawing.Point(442, 215);
            this.cmb9a8.Name = "cmb9a8";
            this.cmb9a8.Size = new System.Drawing.Size(45, 23);
            this.cmb9a8.TabIndex = 39;
            this.cmb9a8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb9a9
            // 
            this.cmb9a9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb9a9.FormattingEnabled = true;
            this.cmb9a9.Location = new System.Drawing.Point(492, 215);
            this.cmb9a9.Name = "cmb9a9";
            this.cmb9a9.Size = new System.Drawing.Size(45, 23);
            this.cmb9a9.TabIndex = 40;
            this.cmb9a9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(447, 257);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 30);
            this.button1.TabIndex = 41;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "ページ";
            // 
            // cmbPageSelect12
            // 
            this.cmbPageSelect12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSelect12.FormattingEnabled = true;
            this.cmbPageSelect12.Location = new System.Drawing.Point(92, 15);
            this.cmbPageSelect12.Name = "cmbPageSelect12";
            this.cmbPageSelect12.Size = new System.Drawing.Size(90, 23);
            this.cmbPageSelect12.TabIndex = 1;
            this.cmbPageSelect12.SelectedIndexChanged += new System.EventHandler(this.cmbPageSelect_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "４画面Ａ";
            // 
            // cmb12_4a1
            // 
            this.cmb12_4a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4a1.FormattingEnabled = true;
            this.cmb12_4a1.Location = new System.Drawing.Point(92, 55);
            this.cmb12_4a1.Name = "cmb12_4a1";
            this.cmb12_4a1.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4a1.TabIndex = 3;
            this.cmb12_4a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4a2
            // 
            this.cmb12_4a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4a2.FormattingEnabled = true;
            this.cmb12_4a2.Location = new System.Drawing.Point(142, 55);
            this.cmb12_4a2.Name = "cmb12_4a2";
            this.cmb12_4a2.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4a2.TabIndex = 4;
            this.cmb12_4a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4a3
            // 
            this.cmb12_4a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4a3.FormattingEnabled = true;
            this.cmb12_4a3.Location = new System.Drawing.Point(192, 55);
            this.cmb12_4a3.Name = "cmb12_4a3";
            this.cmb12_4a3.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4a3.TabIndex = 5;
            this.cmb12_4a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4a4
            // 
            this.cmb12_4a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4a4.FormattingEnabled = true;
            this.cmb12_4a4.Location = new System.Drawing.Point(242, 55);
            this.cmb12_4a4.Name = "cmb12_4a4";
            this.cmb12_4a4.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4a4.TabIndex = 6;
            this.cmb12_4a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "４画面Ｂ";
            // 
            // cmb12_4b1
            // 
            this.cmb12_4b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4b1.FormattingEnabled = true;
            this.cmb12_4b1.Location = new System.Drawing.Point(92, 87);
            this.cmb12_4b1.Name = "cmb12_4b1";
            this.cmb12_4b1.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4b1.TabIndex = 8;
            this.cmb12_4b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4b2
            // 
            this.cmb12_4b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4b2.FormattingEnabled = true;
            this.cmb12_4b2.Location = new System.Drawing.Point(142, 87);
            this.cmb12_4b2.Name = "cmb12_4b2";
            this.cmb12_4b2.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4b2.TabIndex = 9;
            this.cmb12_4b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4b3
            // 
            this.cmb12_4b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4b3.FormattingEnabled = true;
            this.cmb12_4b3.Location = new System.Drawing.Point(192, 87);
            this.cmb12_4b3.Name = "cmb12_4b3";
            this.cmb12_4b3.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4b3.TabIndex = 10;
            this.cmb12_4b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4b4
            // 
            this.cmb12_4b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4b4.FormattingEnabled = true;
            this.cmb12_4b4.Location = new System.Drawing.Point(242, 87);
            this.cmb12_4b4.Name = "cmb12_4b4";
            this.cmb12_4b4.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4b4.TabIndex = 11;
            this.cmb12_4b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "４画面Ｃ";
            // 
            // cmb12_4c1
            // 
            this.cmb12_4c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4c1.FormattingEnabled = true;
            this.cmb12_4c1.Location = new System.Drawing.Point(92, 119);
            this.cmb12_4c1.Name = "cmb12_4c1";
            this.cmb12_4c1.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4c1.TabIndex = 13;
            this.cmb12_4c1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4c2
            // 
            this.cmb12_4c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4c2.FormattingEnabled = true;
            this.cmb12_4c2.Location = new System.Drawing.Point(142, 119);
            this.cmb12_4c2.Name = "cmb12_4c2";
            this.cmb12_4c2.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4c2.TabIndex = 14;
            this.cmb12_4c2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4c3
            // 
            this.cmb12_4c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4c3.FormattingEnabled = true;
            this.cmb12_4c3.Location = new System.Drawing.Point(192, 119);
            this.cmb12_4c3.Name = "cmb12_4c3";
            this.cmb12_4c3.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4c3.TabIndex = 15;
            this.cmb12_4c3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_4c4
            // 
            this.cmb12_4c4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_4c4.FormattingEnabled = true;
            this.cmb12_4c4.Location = new System.Drawing.Point(242, 119);
            this.cmb12_4c4.Name = "cmb12_4c4";
            this.cmb12_4c4.Size = new System.Drawing.Size(45, 23);
            this.cmb12_4c4.TabIndex = 16;
            this.cmb12_4c4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "９画面Ａ";
            // 
            // cmb12_9a1
            // 
            this.cmb12_9a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a1.FormattingEnabled = true;
            this.cmb12_9a1.Location = new System.Drawing.Point(92, 151);
            this.cmb12_9a1.Name = "cmb12_9a1";
            this.cmb12_9a1.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a1.TabIndex = 18;
            this.cmb12_9a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a2
            // 
            this.cmb12_9a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a2.FormattingEnabled = true;
            this.cmb12_9a2.Location = new System.Drawing.Point(142, 151);
            this.cmb12_9a2.Name = "cmb12_9a2";
            this.cmb12_9a2.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a2.TabIndex = 19;
            this.cmb12_9a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a3
            // 
            this.cmb12_9a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a3.FormattingEnabled = true;
            this.cmb12_9a3.Location = new System.Drawing.Point(192, 151);
            this.cmb12_9a3.Name = "cmb12_9a3";
            this.cmb12_9a3.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a3.TabIndex = 20;
            this.cmb12_9a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a4
            // 
            this.cmb12_9a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a4.FormattingEnabled = true;
            this.cmb12_9a4.Location = new System.Drawing.Point(242, 151);
            this.cmb12_9a4.Name = "cmb12_9a4";
            this.cmb12_9a4.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a4.TabIndex = 21;
            this.cmb12_9a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a5
            // 
            this.cmb12_9a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a5.FormattingEnabled = true;
            this.cmb12_9a5.Location = new System.Drawing.Point(292, 151);
            this.cmb12_9a5.Name = "cmb12_9a5";
            this.cmb12_9a5.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a5.TabIndex = 22;
            this.cmb12_9a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a6
            // 
            this.cmb12_9a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a6.FormattingEnabled = true;
            this.cmb12_9a6.Location = new System.Drawing.Point(342, 151);
            this.cmb12_9a6.Name = "cmb12_9a6";
            this.cmb12_9a6.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a6.TabIndex = 23;
            this.cmb12_9a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a7
            // 
            this.cmb12_9a7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a7.FormattingEnabled = true;
            this.cmb12_9a7.Location = new System.Drawing.Point(392, 151);
            this.cmb12_9a7.Name = "cmb12_9a7";
            this.cmb12_9a7.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a7.TabIndex = 24;
            this.cmb12_9a7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a8
            // 
            this.cmb12_9a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a8.FormattingEnabled = true;
            this.cmb12_9a8.Location = new System.Drawing.Point(442, 151);
            this.cmb12_9a8.Name = "cmb12_9a8";
            this.cmb12_9a8.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a8.TabIndex = 25;
            this.cmb12_9a8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9a9
            // 
            this.cmb12_9a9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9a9.FormattingEnabled = true;
            this.cmb12_9a9.Location = new System.Drawing.Point(492, 151);
            this.cmb12_9a9.Name = "cmb12_9a9";
            this.cmb12_9a9.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9a9.TabIndex = 26;
            this.cmb12_9a9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 186);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 15);
            this.label25.TabIndex = 27;
            this.label25.Text = "９画面Ｂ";
            // 
            // cmb12_9b1
            // 
            this.cmb12_9b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b1.FormattingEnabled = true;
            this.cmb12_9b1.Location = new System.Drawing.Point(92, 183);
            this.cmb12_9b1.Name = "cmb12_9b1";
            this.cmb12_9b1.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b1.TabIndex = 28;
            this.cmb12_9b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b2
            // 
            this.cmb12_9b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b2.FormattingEnabled = true;
            this.cmb12_9b2.Location = new System.Drawing.Point(142, 183);
            this.cmb12_9b2.Name = "cmb12_9b2";
            this.cmb12_9b2.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b2.TabIndex = 29;
            this.cmb12_9b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b3
            // 
            this.cmb12_9b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b3.FormattingEnabled = true;
            this.cmb12_9b3.Location = new System.Drawing.Point(192, 183);
            this.cmb12_9b3.Name = "cmb12_9b3";
            this.cmb12_9b3.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b3.TabIndex = 30;
            this.cmb12_9b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b4
            // 
            this.cmb12_9b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b4.FormattingEnabled = true;
            this.cmb12_9b4.Location = new System.Drawing.Point(242, 183);
            this.cmb12_9b4.Name = "cmb12_9b4";
            this.cmb12_9b4.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b4.TabIndex = 31;
            this.cmb12_9b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b5
            // 
            this.cmb12_9b5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b5.FormattingEnabled = true;
            this.cmb12_9b5.Location = new System.Drawing.Point(292, 183);
            this.cmb12_9b5.Name = "cmb12_9b5";
            this.cmb12_9b5.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b5.TabIndex = 32;
            this.cmb12_9b5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b6
            // 
            this.cmb12_9b6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b6.FormattingEnabled = true;
            this.cmb12_9b6.Location = new System.Drawing.Point(342, 183);
            this.cmb12_9b6.Name = "cmb12_9b6";
            this.cmb12_9b6.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b6.TabIndex = 33;
            this.cmb12_9b6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b7
            // 
            this.cmb12_9b7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b7.FormattingEnabled = true;
            this.cmb12_9b7.Location = new System.Drawing.Point(392, 183);
            this.cmb12_9b7.Name = "cmb12_9b7";
            this.cmb12_9b7.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b7.TabIndex = 34;
            this.cmb12_9b7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b8
            // 
            this.cmb12_9b8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b8.FormattingEnabled = true;
            this.cmb12_9b8.Location = new System.Drawing.Point(442, 183);
            this.cmb12_9b8.Name = "cmb12_9b8";
            this.cmb12_9b8.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b8.TabIndex = 35;
            this.cmb12_9b8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_9b9
            // 
            this.cmb12_9b9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_9b9.FormattingEnabled = true;
            this.cmb12_9b9.Location = new System.Drawing.Point(492, 183);
            this.cmb12_9b9.Name = "cmb12_9b9";
            this.cmb12_9b9.Size = new System.Drawing.Size(45, 23);
            this.cmb12_9b9.TabIndex = 36;
            this.cmb12_9b9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 218);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 15);
            this.label26.TabIndex = 37;
            this.label26.Text = "１２画面";
            // 
            // cmb12_12a1
            // 
            this.cmb12_12a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a1.FormattingEnabled = true;
            this.cmb12_12a1.Location = new System.Drawing.Point(92, 215);
            this.cmb12_12a1.Name = "cmb12_12a1";
            this.cmb12_12a1.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a1.TabIndex = 38;
            this.cmb12_12a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a2
            // 
            this.cmb12_12a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a2.FormattingEnabled = true;
            this.cmb12_12a2.Location = new System.Drawing.Point(142, 215);
            this.cmb12_12a2.Name = "cmb12_12a2";
            this.cmb12_12a2.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a2.TabIndex = 39;
            this.cmb12_12a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a3
            // 
            this.cmb12_12a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a3.FormattingEnabled = true;
            this.cmb12_12a3.Location = new System.Drawing.Point(192, 215);
            this.cmb12_12a3.Name = "cmb12_12a3";
            this.cmb12_12a3.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a3.TabIndex = 40;
            this.cmb12_12a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a4
            // 
            this.cmb12_12a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a4.FormattingEnabled = true;
            this.cmb12_12a4.Location = new System.Drawing.Point(242, 215);
            this.cmb12_12a4.Name = "cmb12_12a4";
            this.cmb12_12a4.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a4.TabIndex = 41;
            this.cmb12_12a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a5
            // 
            this.cmb12_12a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a5.FormattingEnabled = true;
            this.cmb12_12a5.Location = new System.Drawing.Point(292, 215);
            this.cmb12_12a5.Name = "cmb12_12a5";
            this.cmb12_12a5.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a5.TabIndex = 42;
            this.cmb12_12a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a6
            // 
            this.cmb12_12a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a6.FormattingEnabled = true;
            this.cmb12_12a6.Location = new System.Drawing.Point(342, 215);
            this.cmb12_12a6.Name = "cmb12_12a6";
            this.cmb12_12a6.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a6.TabIndex = 43;
            this.cmb12_12a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a7
            // 
            this.cmb12_12a7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a7.FormattingEnabled = true;
            this.cmb12_12a7.Location = new System.Drawing.Point(392, 215);
            this.cmb12_12a7.Name = "cmb12_12a7";
            this.cmb12_12a7.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a7.TabIndex = 44;
            this.cmb12_12a7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a8
            // 
            this.cmb12_12a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a8.FormattingEnabled = true;
            this.cmb12_12a8.Location = new System.Drawing.Point(442, 215);
            this.cmb12_12a8.Name = "cmb12_12a8";
            this.cmb12_12a8.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a8.TabIndex = 45;
            this.cmb12_12a8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a9
            // 
            this.cmb12_12a9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a9.FormattingEnabled = true;
            this.cmb12_12a9.Location = new System.Drawing.Point(492, 215);
            this.cmb12_12a9.Name = "cmb12_12a9";
            this.cmb12_12a9.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a9.TabIndex = 46;
            this.cmb12_12a9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a10
            // 
            this.cmb12_12a10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a10.FormattingEnabled = true;
            this.cmb12_12a10.Location = new System.Drawing.Point(542, 215);
            this.cmb12_12a10.Name = "cmb12_12a10";
            this.cmb12_12a10.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a10.TabIndex = 47;
            this.cmb12_12a10.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a11
            // 
            this.cmb12_12a11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a11.FormattingEnabled = true;
            this.cmb12_12a11.Location = new System.Drawing.Point(592, 215);
            this.cmb12_12a11.Name = "cmb12_12a11";
            this.cmb12_12a11.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a11.TabIndex = 48;
            this.cmb12_12a11.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb12_12a12
            // 
            this.cmb12_12a12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb12_12a12.FormattingEnabled = true;
            this.cmb12_12a12.Location = new System.Drawing.Point(642, 215);
            this.cmb12_12a12.Name = "cmb12_12a12";
            this.cmb12_12a12.Size = new System.Drawing.Size(45, 23);
            this.cmb12_12a12.TabIndex = 49;
            this.cmb12_12a12.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(597, 257);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 30);
            this.button2.TabIndex = 50;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "ページ";
            // 
            // cmbPageSelect16
            // 
            this.cmbPageSelect16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSelect16.FormattingEnabled = true;
            this.cmbPageSelect16.Location = new System.Drawing.Point(92, 15);
            this.cmbPageSelect16.Name = "cmbPageSelect16";
            this.cmbPageSelect16.Size = new System.Drawing.Size(90, 23);
            this.cmbPageSelect16.TabIndex = 1;
            this.cmbPageSelect16.SelectedIndexChanged += new System.EventHandler(this.cmbPageSelect_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "４画面Ａ";
            // 
            // cmb16_4a1
            // 
            this.cmb16_4a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4a1.FormattingEnabled = true;
            this.cmb16_4a1.Location = new System.Drawing.Point(92, 55);
            this.cmb16_4a1.Name = "cmb16_4a1";
            this.cmb16_4a1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4a1.TabIndex = 3;
            this.cmb16_4a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4a2
            // 
            this.cmb16_4a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4a2.FormattingEnabled = true;
            this.cmb16_4a2.Location = new System.Drawing.Point(142, 55);
            this.cmb16_4a2.Name = "cmb16_4a2";
            this.cmb16_4a2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4a2.TabIndex = 4;
            this.cmb16_4a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4a3
            // 
            this.cmb16_4a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4a3.FormattingEnabled = true;
            this.cmb16_4a3.Location = new System.Drawing.Point(192, 55);
            this.cmb16_4a3.Name = "cmb16_4a3";
            this.cmb16_4a3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4a3.TabIndex = 5;
            this.cmb16_4a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4a4
            // 
            this.cmb16_4a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4a4.FormattingEnabled = true;
            this.cmb16_4a4.Location = new System.Drawing.Point(242, 55);
            this.cmb16_4a4.Name = "cmb16_4a4";
            this.cmb16_4a4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4a4.TabIndex = 6;
            this.cmb16_4a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.TabIndex = 7;
            this.label8.Text = "４画面Ｂ";
            // 
            // cmb16_4b1
            // 
            this.cmb16_4b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4b1.FormattingEnabled = true;
            this.cmb16_4b1.Location = new System.Drawing.Point(92, 87);
            this.cmb16_4b1.Name = "cmb16_4b1";
            this.cmb16_4b1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4b1.TabIndex = 8;
            this.cmb16_4b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4b2
            // 
            this.cmb16_4b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4b2.FormattingEnabled = true;
            this.cmb16_4b2.Location = new System.Drawing.Point(142, 87);
            this.cmb16_4b2.Name = "cmb16_4b2";
            this.cmb16_4b2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4b2.TabIndex = 9;
            this.cmb16_4b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4b3
            // 
            this.cmb16_4b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4b3.FormattingEnabled = true;
            this.cmb16_4b3.Location = new System.Drawing.Point(192, 87);
            this.cmb16_4b3.Name = "cmb16_4b3";
            this.cmb16_4b3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4b3.TabIndex = 10;
            this.cmb16_4b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4b4
            // 
            this.cmb16_4b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4b4.FormattingEnabled = true;
            this.cmb16_4b4.Location = new System.Drawing.Point(242, 87);
            this.cmb16_4b4.Name = "cmb16_4b4";
            this.cmb16_4b4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4b4.TabIndex = 11;
            this.cmb16_4b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 12;
            this.label9.Text = "４画面Ｃ";
            // 
            // cmb16_4c1
            // 
            this.cmb16_4c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4c1.FormattingEnabled = true;
            this.cmb16_4c1.Location = new System.Drawing.Point(92, 119);
            this.cmb16_4c1.Name = "cmb16_4c1";
            this.cmb16_4c1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4c1.TabIndex = 13;
            this.cmb16_4c1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4c2
            // 
            this.cmb16_4c2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4c2.FormattingEnabled = true;
            this.cmb16_4c2.Location = new System.Drawing.Point(142, 119);
            this.cmb16_4c2.Name = "cmb16_4c2";
            this.cmb16_4c2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4c2.TabIndex = 14;
            this.cmb16_4c2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4c3
            // 
            this.cmb16_4c3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4c3.FormattingEnabled = true;
            this.cmb16_4c3.Location = new System.Drawing.Point(192, 119);
            this.cmb16_4c3.Name = "cmb16_4c3";
            this.cmb16_4c3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4c3.TabIndex = 15;
            this.cmb16_4c3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4c4
            // 
            this.cmb16_4c4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4c4.FormattingEnabled = true;
            this.cmb16_4c4.Location = new System.Drawing.Point(242, 119);
            this.cmb16_4c4.Name = "cmb16_4c4";
            this.cmb16_4c4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4c4.TabIndex = 16;
            this.cmb16_4c4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 15);
            this.label10.TabIndex = 17;
            this.label10.Text = "４画面Ｄ";
            // 
            // cmb16_4d1
            // 
            this.cmb16_4d1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4d1.FormattingEnabled = true;
            this.cmb16_4d1.Location = new System.Drawing.Point(92, 151);
            this.cmb16_4d1.Name = "cmb16_4d1";
            this.cmb16_4d1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4d1.TabIndex = 18;
            this.cmb16_4d1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4d2
            // 
            this.cmb16_4d2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4d2.FormattingEnabled = true;
            this.cmb16_4d2.Location = new System.Drawing.Point(142, 151);
            this.cmb16_4d2.Name = "cmb16_4d2";
            this.cmb16_4d2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4d2.TabIndex = 19;
            this.cmb16_4d2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4d3
            // 
            this.cmb16_4d3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4d3.FormattingEnabled = true;
            this.cmb16_4d3.Location = new System.Drawing.Point(192, 151);
            this.cmb16_4d3.Name = "cmb16_4d3";
            this.cmb16_4d3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4d3.TabIndex = 20;
            this.cmb16_4d3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_4d4
            // 
            this.cmb16_4d4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_4d4.FormattingEnabled = true;
            this.cmb16_4d4.Location = new System.Drawing.Point(242, 151);
            this.cmb16_4d4.Name = "cmb16_4d4";
            this.cmb16_4d4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_4d4.TabIndex = 21;
            this.cmb16_4d4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 186);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 15);
            this.label14.TabIndex = 22;
            this.label14.Text = "９画面Ａ";
            // 
            // cmb16_9a1
            // 
            this.cmb16_9a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a1.FormattingEnabled = true;
            this.cmb16_9a1.Location = new System.Drawing.Point(92, 183);
            this.cmb16_9a1.Name = "cmb16_9a1";
            this.cmb16_9a1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a1.TabIndex = 23;
            this.cmb16_9a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a2
            // 
            this.cmb16_9a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a2.FormattingEnabled = true;
            this.cmb16_9a2.Location = new System.Drawing.Point(142, 183);
            this.cmb16_9a2.Name = "cmb16_9a2";
            this.cmb16_9a2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a2.TabIndex = 24;
            this.cmb16_9a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a3
            // 
            this.cmb16_9a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a3.FormattingEnabled = true;
            this.cmb16_9a3.Location = new System.Drawing.Point(192, 183);
            this.cmb16_9a3.Name = "cmb16_9a3";
            this.cmb16_9a3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a3.TabIndex = 25;
            this.cmb16_9a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a4
            // 
            this.cmb16_9a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a4.FormattingEnabled = true;
            this.cmb16_9a4.Location = new System.Drawing.Point(242, 183);
            this.cmb16_9a4.Name = "cmb16_9a4";
            this.cmb16_9a4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a4.TabIndex = 26;
            this.cmb16_9a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a5
            // 
            this.cmb16_9a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a5.FormattingEnabled = true;
            this.cmb16_9a5.Location = new System.Drawing.Point(292, 183);
            this.cmb16_9a5.Name = "cmb16_9a5";
            this.cmb16_9a5.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a5.TabIndex = 27;
            this.cmb16_9a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a6
            // 
            this.cmb16_9a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a6.FormattingEnabled = true;
            this.cmb16_9a6.Location = new System.Drawing.Point(342, 183);
            this.cmb16_9a6.Name = "cmb16_9a6";
            this.cmb16_9a6.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a6.TabIndex = 28;
            this.cmb16_9a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a7
            // 
            this.cmb16_9a7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a7.FormattingEnabled = true;
            this.cmb16_9a7.Location = new System.Drawing.Point(392, 183);
            this.cmb16_9a7.Name = "cmb16_9a7";
            this.cmb16_9a7.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a7.TabIndex = 29;
            this.cmb16_9a7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a8
            // 
            this.cmb16_9a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a8.FormattingEnabled = true;
            this.cmb16_9a8.Location = new System.Drawing.Point(442, 183);
            this.cmb16_9a8.Name = "cmb16_9a8";
            this.cmb16_9a8.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a8.TabIndex = 30;
            this.cmb16_9a8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9a9
            // 
            this.cmb16_9a9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9a9.FormattingEnabled = true;
            this.cmb16_9a9.Location = new System.Drawing.Point(492, 183);
            this.cmb16_9a9.Name = "cmb16_9a9";
            this.cmb16_9a9.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9a9.TabIndex = 31;
            this.cmb16_9a9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 218);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 15);
            this.label21.TabIndex = 32;
            this.label21.Text = "９画面Ｂ";
            // 
            // cmb16_9b1
            // 
            this.cmb16_9b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b1.FormattingEnabled = true;
            this.cmb16_9b1.Location = new System.Drawing.Point(92, 215);
            this.cmb16_9b1.Name = "cmb16_9b1";
            this.cmb16_9b1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b1.TabIndex = 33;
            this.cmb16_9b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b2
            // 
            this.cmb16_9b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b2.FormattingEnabled = true;
            this.cmb16_9b2.Location = new System.Drawing.Point(142, 215);
            this.cmb16_9b2.Name = "cmb16_9b2";
            this.cmb16_9b2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b2.TabIndex = 34;
            this.cmb16_9b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b3
            // 
            this.cmb16_9b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b3.FormattingEnabled = true;
            this.cmb16_9b3.Location = new System.Drawing.Point(192, 215);
            this.cmb16_9b3.Name = "cmb16_9b3";
            this.cmb16_9b3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b3.TabIndex = 35;
            this.cmb16_9b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b4
            // 
            this.cmb16_9b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b4.FormattingEnabled = true;
            this.cmb16_9b4.Location = new System.Drawing.Point(242, 215);
            this.cmb16_9b4.Name = "cmb16_9b4";
            this.cmb16_9b4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b4.TabIndex = 36;
            this.cmb16_9b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b5
            // 
            this.cmb16_9b5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b5.FormattingEnabled = true;
            this.cmb16_9b5.Location = new System.Drawing.Point(292, 215);
            this.cmb16_9b5.Name = "cmb16_9b5";
            this.cmb16_9b5.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b5.TabIndex = 37;
            this.cmb16_9b5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b6
            // 
            this.cmb16_9b6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b6.FormattingEnabled = true;
            this.cmb16_9b6.Location = new System.Drawing.Point(342, 215);
            this.cmb16_9b6.Name = "cmb16_9b6";
            this.cmb16_9b6.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b6.TabIndex = 38;
            this.cmb16_9b6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b7
            // 
            this.cmb16_9b7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b7.FormattingEnabled = true;
            this.cmb16_9b7.Location = new System.Drawing.Point(392, 215);
            this.cmb16_9b7.Name = "cmb16_9b7";
            this.cmb16_9b7.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b7.TabIndex = 39;
            this.cmb16_9b7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b8
            // 
            this.cmb16_9b8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b8.FormattingEnabled = true;
            this.cmb16_9b8.Location = new System.Drawing.Point(442, 215);
            this.cmb16_9b8.Name = "cmb16_9b8";
            this.cmb16_9b8.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b8.TabIndex = 40;
            this.cmb16_9b8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_9b9
            // 
            this.cmb16_9b9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_9b9.FormattingEnabled = true;
            this.cmb16_9b9.Location = new System.Drawing.Point(492, 215);
            this.cmb16_9b9.Name = "cmb16_9b9";
            this.cmb16_9b9.Size = new System.Drawing.Size(45, 23);
            this.cmb16_9b9.TabIndex = 41;
            this.cmb16_9b9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 15);
            this.label11.TabIndex = 42;
            this.label11.Text = "１２画面Ａ";
            // 
            // cmb16_12a1
            // 
            this.cmb16_12a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a1.FormattingEnabled = true;
            this.cmb16_12a1.Location = new System.Drawing.Point(92, 247);
            this.cmb16_12a1.Name = "cmb16_12a1";
            this.cmb16_12a1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a1.TabIndex = 43;
            this.cmb16_12a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a2
            // 
            this.cmb16_12a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a2.FormattingEnabled = true;
            this.cmb16_12a2.Location = new System.Drawing.Point(142, 247);
            this.cmb16_12a2.Name = "cmb16_12a2";
            this.cmb16_12a2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a2.TabIndex = 44;
            this.cmb16_12a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a3
            // 
            this.cmb16_12a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a3.FormattingEnabled = true;
            this.cmb16_12a3.Location = new System.Drawing.Point(192, 247);
            this.cmb16_12a3.Name = "cmb16_12a3";
            this.cmb16_12a3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a3.TabIndex = 45;
            this.cmb16_12a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a4
            // 
            this.cmb16_12a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a4.FormattingEnabled = true;
            this.cmb16_12a4.Location = new System.Drawing.Point(242, 247);
            this.cmb16_12a4.Name = "cmb16_12a4";
            this.cmb16_12a4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a4.TabIndex = 46;
            this.cmb16_12a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a5
            // 
            this.cmb16_12a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a5.FormattingEnabled = true;
            this.cmb16_12a5.Location = new System.Drawing.Point(292, 247);
            this.cmb16_12a5.Name = "cmb16_12a5";
            this.cmb16_12a5.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a5.TabIndex = 47;
            this.cmb16_12a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a6
            // 
            this.cmb16_12a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a6.FormattingEnabled = true;
            this.cmb16_12a6.Location = new System.Drawing.Point(342, 247);
            this.cmb16_12a6.Name = "cmb16_12a6";
            this.cmb16_12a6.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a6.TabIndex = 48;
            this.cmb16_12a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a7
            // 
            this.cmb16_12a7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a7.FormattingEnabled = true;
            this.cmb16_12a7.Location = new System.Drawing.Point(392, 247);
            this.cmb16_12a7.Name = "cmb16_12a7";
            this.cmb16_12a7.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a7.TabIndex = 49;
            this.cmb16_12a7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a8
            // 
            this.cmb16_12a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a8.FormattingEnabled = true;
            this.cmb16_12a8.Location = new System.Drawing.Point(442, 247);
            this.cmb16_12a8.Name = "cmb16_12a8";
            this.cmb16_12a8.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a8.TabIndex = 50;
            this.cmb16_12a8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a9
            // 
            this.cmb16_12a9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a9.FormattingEnabled = true;
            this.cmb16_12a9.Location = new System.Drawing.Point(492, 247);
            this.cmb16_12a9.Name = "cmb16_12a9";
            this.cmb16_12a9.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a9.TabIndex = 51;
            this.cmb16_12a9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a10
            // 
            this.cmb16_12a10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a10.FormattingEnabled = true;
            this.cmb16_12a10.Location = new System.Drawing.Point(542, 247);
            this.cmb16_12a10.Name = "cmb16_12a10";
            this.cmb16_12a10.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a10.TabIndex = 52;
            this.cmb16_12a10.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a11
            // 
            this.cmb16_12a11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a11.FormattingEnabled = true;
            this.cmb16_12a11.Location = new System.Drawing.Point(592, 247);
            this.cmb16_12a11.Name = "cmb16_12a11";
            this.cmb16_12a11.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a11.TabIndex = 53;
            this.cmb16_12a11.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12a12
            // 
            this.cmb16_12a12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12a12.FormattingEnabled = true;
            this.cmb16_12a12.Location = new System.Drawing.Point(642, 247);
            this.cmb16_12a12.Name = "cmb16_12a12";
            this.cmb16_12a12.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12a12.TabIndex = 54;
            this.cmb16_12a12.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 282);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 15);
            this.label27.TabIndex = 55;
            this.label27.Text = "１２画面Ｂ";
            // 
            // cmb16_12b1
            // 
            this.cmb16_12b1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b1.FormattingEnabled = true;
            this.cmb16_12b1.Location = new System.Drawing.Point(92, 279);
            this.cmb16_12b1.Name = "cmb16_12b1";
            this.cmb16_12b1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b1.TabIndex = 56;
            this.cmb16_12b1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b2
            // 
            this.cmb16_12b2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b2.FormattingEnabled = true;
            this.cmb16_12b2.Location = new System.Drawing.Point(142, 279);
            this.cmb16_12b2.Name = "cmb16_12b2";
            this.cmb16_12b2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b2.TabIndex = 57;
            this.cmb16_12b2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b3
            // 
            this.cmb16_12b3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b3.FormattingEnabled = true;
            this.cmb16_12b3.Location = new System.Drawing.Point(192, 279);
            this.cmb16_12b3.Name = "cmb16_12b3";
            this.cmb16_12b3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b3.TabIndex = 58;
            this.cmb16_12b3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b4
            // 
            this.cmb16_12b4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b4.FormattingEnabled = true;
            this.cmb16_12b4.Location = new System.Drawing.Point(242, 279);
            this.cmb16_12b4.Name = "cmb16_12b4";
            this.cmb16_12b4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b4.TabIndex = 59;
            this.cmb16_12b4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b5
            // 
            this.cmb16_12b5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b5.FormattingEnabled = true;
            this.cmb16_12b5.Location = new System.Drawing.Point(292, 279);
            this.cmb16_12b5.Name = "cmb16_12b5";
            this.cmb16_12b5.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b5.TabIndex = 60;
            this.cmb16_12b5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b6
            // 
            this.cmb16_12b6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b6.FormattingEnabled = true;
            this.cmb16_12b6.Location = new System.Drawing.Point(342, 279);
            this.cmb16_12b6.Name = "cmb16_12b6";
            this.cmb16_12b6.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b6.TabIndex = 61;
            this.cmb16_12b6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b7
            // 
            this.cmb16_12b7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b7.FormattingEnabled = true;
            this.cmb16_12b7.Location = new System.Drawing.Point(392, 279);
            this.cmb16_12b7.Name = "cmb16_12b7";
            this.cmb16_12b7.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b7.TabIndex = 62;
            this.cmb16_12b7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b8
            // 
            this.cmb16_12b8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b8.FormattingEnabled = true;
            this.cmb16_12b8.Location = new System.Drawing.Point(442, 279);
            this.cmb16_12b8.Name = "cmb16_12b8";
            this.cmb16_12b8.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b8.TabIndex = 63;
            this.cmb16_12b8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b9
            // 
            this.cmb16_12b9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b9.FormattingEnabled = true;
            this.cmb16_12b9.Location = new System.Drawing.Point(492, 279);
            this.cmb16_12b9.Name = "cmb16_12b9";
            this.cmb16_12b9.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b9.TabIndex = 64;
            this.cmb16_12b9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b10
            // 
            this.cmb16_12b10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b10.FormattingEnabled = true;
            this.cmb16_12b10.Location = new System.Drawing.Point(542, 279);
            this.cmb16_12b10.Name = "cmb16_12b10";
            this.cmb16_12b10.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b10.TabIndex = 65;
            this.cmb16_12b10.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b11
            // 
            this.cmb16_12b11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b11.FormattingEnabled = true;
            this.cmb16_12b11.Location = new System.Drawing.Point(592, 279);
            this.cmb16_12b11.Name = "cmb16_12b11";
            this.cmb16_12b11.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b11.TabIndex = 66;
            this.cmb16_12b11.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_12b12
            // 
            this.cmb16_12b12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_12b12.FormattingEnabled = true;
            this.cmb16_12b12.Location = new System.Drawing.Point(642, 279);
            this.cmb16_12b12.Name = "cmb16_12b12";
            this.cmb16_12b12.Size = new System.Drawing.Size(45, 23);
            this.cmb16_12b12.TabIndex = 67;
            this.cmb16_12b12.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 314);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 15);
            this.label28.TabIndex = 68;
            this.label28.Text = "１６画面";
            // 
            // cmb16_16a1
            // 
            this.cmb16_16a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a1.FormattingEnabled = true;
            this.cmb16_16a1.Location = new System.Drawing.Point(92, 311);
            this.cmb16_16a1.Name = "cmb16_16a1";
            this.cmb16_16a1.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a1.TabIndex = 69;
            this.cmb16_16a1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a2
            // 
            this.cmb16_16a2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a2.FormattingEnabled = true;
            this.cmb16_16a2.Location = new System.Drawing.Point(142, 311);
            this.cmb16_16a2.Name = "cmb16_16a2";
            this.cmb16_16a2.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a2.TabIndex = 70;
            this.cmb16_16a2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a3
            // 
            this.cmb16_16a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a3.FormattingEnabled = true;
            this.cmb16_16a3.Location = new System.Drawing.Point(192, 311);
            this.cmb16_16a3.Name = "cmb16_16a3";
            this.cmb16_16a3.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a3.TabIndex = 71;
            this.cmb16_16a3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a4
            // 
            this.cmb16_16a4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a4.FormattingEnabled = true;
            this.cmb16_16a4.Location = new System.Drawing.Point(242, 311);
            this.cmb16_16a4.Name = "cmb16_16a4";
            this.cmb16_16a4.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a4.TabIndex = 72;
            this.cmb16_16a4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a5
            // 
            this.cmb16_16a5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a5.FormattingEnabled = true;
            this.cmb16_16a5.Location = new System.Drawing.Point(292, 311);
            this.cmb16_16a5.Name = "cmb16_16a5";
            this.cmb16_16a5.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a5.TabIndex = 73;
            this.cmb16_16a5.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a6
            // 
            this.cmb16_16a6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a6.FormattingEnabled = true;
            this.cmb16_16a6.Location = new System.Drawing.Point(342, 311);
            this.cmb16_16a6.Name = "cmb16_16a6";
            this.cmb16_16a6.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a6.TabIndex = 74;
            this.cmb16_16a6.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a7
            // 
            this.cmb16_16a7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a7.FormattingEnabled = true;
            this.cmb16_16a7.Location = new System.Drawing.Point(392, 311);
            this.cmb16_16a7.Name = "cmb16_16a7";
            this.cmb16_16a7.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a7.TabIndex = 75;
            this.cmb16_16a7.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a8
            // 
            this.cmb16_16a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a8.FormattingEnabled = true;
            this.cmb16_16a8.Location = new System.Drawing.Point(442, 311);
            this.cmb16_16a8.Name = "cmb16_16a8";
            this.cmb16_16a8.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a8.TabIndex = 76;
            this.cmb16_16a8.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a9
            // 
            this.cmb16_16a9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a9.FormattingEnabled = true;
            this.cmb16_16a9.Location = new System.Drawing.Point(492, 311);
            this.cmb16_16a9.Name = "cmb16_16a9";
            this.cmb16_16a9.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a9.TabIndex = 77;
            this.cmb16_16a9.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a10
            // 
            this.cmb16_16a10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a10.FormattingEnabled = true;
            this.cmb16_16a10.Location = new System.Drawing.Point(542, 311);
            this.cmb16_16a10.Name = "cmb16_16a10";
            this.cmb16_16a10.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a10.TabIndex = 78;
            this.cmb16_16a10.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a11
            // 
            this.cmb16_16a11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a11.FormattingEnabled = true;
            this.cmb16_16a11.Location = new System.Drawing.Point(592, 311);
            this.cmb16_16a11.Name = "cmb16_16a11";
            this.cmb16_16a11.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a11.TabIndex = 79;
            this.cmb16_16a11.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a12
            // 
            this.cmb16_16a12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a12.FormattingEnabled = true;
            this.cmb16_16a12.Location = new System.Drawing.Point(642, 311);
            this.cmb16_16a12.Name = "cmb16_16a12";
            this.cmb16_16a12.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a12.TabIndex = 80;
            this.cmb16_16a12.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a13
            // 
            this.cmb16_16a13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a13.FormattingEnabled = true;
            this.cmb16_16a13.Location = new System.Drawing.Point(692, 311);
            this.cmb16_16a13.Name = "cmb16_16a13";
            this.cmb16_16a13.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a13.TabIndex = 81;
            this.cmb16_16a13.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a14
            // 
            this.cmb16_16a14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a14.FormattingEnabled = true;
            this.cmb16_16a14.Location = new System.Drawing.Point(742, 311);
            this.cmb16_16a14.Name = "cmb16_16a14";
            this.cmb16_16a14.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a14.TabIndex = 82;
            this.cmb16_16a14.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a15
            // 
            this.cmb16_16a15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a15.FormattingEnabled = true;
            this.cmb16_16a15.Location = new System.Drawing.Point(792, 311);
            this.cmb16_16a15.Name = "cmb16_16a15";
            this.cmb16_16a15.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a15.TabIndex = 83;
            this.cmb16_16a15.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb16_16a16
            // 
            this.cmb16_16a16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb16_16a16.FormattingEnabled = true;
            this.cmb16_16a16.Location = new System.Drawing.Point(842, 311);
            this.cmb16_16a16.Name = "cmb16_16a16";
            this.cmb16_16a16.Size = new System.Drawing.Size(45, 23);
            this.cmb16_16a16.TabIndex = 84;
            this.cmb16_16a16.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(797, 353);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 30);
            this.button3.TabIndex = 85;
            this.button3.Text = "OK";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "ページ";
            // 
            // cmbpageselected4
            // 
            this.cmbpageselected4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpageselected4.FormattingEnabled = true;
            this.cmbpageselected4.Location = new System.Drawing.Point(92, 15);
            this.cmbpageselected4.Name = "cmbpageselected4";
            this.cmbpageselected4.Size = new System.Drawing.Size(90, 23);
            this.cmbpageselected4.TabIndex = 1;
            this.cmbpageselected4.SelectedIndexChanged += new System.EventHandler(this.cmbPageSelect_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 58);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 15);
            this.label23.TabIndex = 2;
            this.label23.Text = "画面分割";
            // 
            // cmbDispDiv
            // 
            this.cmbDispDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispDiv.FormattingEnabled = true;
            this.cmbDispDiv.Items.AddRange(new object[] {
            "2画面",
            "4画面"});
            this.cmbDispDiv.Location = new System.Drawing.Point(92, 55);
            this.cmbDispDiv.Name = "cmbDispDiv";
            this.cmbDispDiv.Size = new System.Drawing.Size(90, 23);
            this.cmbDispDiv.TabIndex = 3;
            this.cmbDispDiv.SelectedIndexChanged += new System.EventHandler(this.cmbDispDiv_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 90);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 15);
            this.label22.TabIndex = 4;
            this.label22.Text = "２画面";
            // 
            // cmb2_1
            // 
            this.cmb2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2_1.FormattingEnabled = true;
            this.cmb2_1.Location = new System.Drawing.Point(92, 87);
            this.cmb2_1.Name = "cmb2_1";
            this.cmb2_1.Size = new System.Drawing.Size(45, 23);
            this.cmb2_1.TabIndex = 5;
            this.cmb2_1.SelectedIndexChanged += new System.EventHandler(this.cmb2_1_SelectedIndexChanged);
            this.cmb2_1.Validated += new System.EventHandler(this.cmb2_Validated);
            // 
            // cmb2_2
            // 
            this.cmb2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2_2.FormattingEnabled = true;
            this.cmb2_2.Location = new System.Drawing.Point(142, 87);
            this.cmb2_2.Name = "cmb2_2";
            this.cmb2_2.Size = new System.Drawing.Size(45, 23);
            this.cmb2_2.TabIndex = 6;
            this.cmb2_2.SelectedIndexChanged += new System.EventHandler(this.cmb2_1_SelectedIndexChanged);
            this.cmb2_2.Validated += new System.EventHandler(this.cmb2_Validated);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 122);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 15);
            this.label24.TabIndex = 7;
            this.label24.Text = "４画面";
            // 
            // cmb4_1
            // 
            this.cmb4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4_1.FormattingEnabled = true;
            this.cmb4_1.Location = new System.Drawing.Point(92, 119);
            this.cmb4_1.Name = "cmb4_1";
            this.cmb4_1.Size = new System.Drawing.Size(45, 23);
            this.cmb4_1.TabIndex = 8;
            this.cmb4_1.SelectedIndexChanged += new System.EventHandler(this.cmb4_1_SelectedIndexChanged);
            this.cmb4_1.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4_2
            // 
            this.cmb4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4_2.FormattingEnabled = true;
            this.cmb4_2.Location = new System.Drawing.Point(142, 119);
            this.cmb4_2.Name = "cmb4_2";
            this.cmb4_2.Size = new System.Drawing.Size(45, 23);
            this.cmb4_2.TabIndex = 9;
            this.cmb4_2.SelectedIndexChanged += new System.EventHandler(this.cmb4_1_SelectedIndexChanged);
            this.cmb4_2.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4_3
            // 
            this.cmb4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4_3.FormattingEnabled = true;
            this.cmb4_3.Location = new System.Drawing.Point(192, 119);
            this.cmb4_3.Name = "cmb4_3";
            this.cmb4_3.Size = new System.Drawing.Size(45, 23);
            this.cmb4_3.TabIndex = 10;
            this.cmb4_3.SelectedIndexChanged += new System.EventHandler(this.cmb4_1_SelectedIndexChanged);
            this.cmb4_3.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // cmb4_4
            // 
            this.cmb4_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4_4.FormattingEnabled = true;
            this.cmb4_4.Location = new System.Drawing.Point(242, 119);
            this.cmb4_4.Name = "cmb4_4";
            this.cmb4_4.Size = new System.Drawing.Size(45, 23);
            this.cmb4_4.TabIndex = 11;
            this.cmb4_4.SelectedIndexChanged += new System.EventHandler(this.cmb4_1_SelectedIndexChanged);
            this.cmb4_4.Validated += new System.EventHandler(this.cmb4c4_Validated);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(197, 161);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 30);
            this.button4.TabIndex = 12;
            this.button4.Text = "OK";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmDivision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 428);
            this.Controls.Add(this.wizardTabControl1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDivision";
            this.Text = "画面分割設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDivision_Closing);
            this.Load += new System.EventHandler(this.frmDivision_Load);
            this.wizardTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The handlers edit tmplistDivision and tmplistViewDivisionSettings only. They start as
        /// copies of the main window's lists, so closing the window without OK leaves the main
        /// window's layouts as they were; buttonOK_Click hands the copies over.
        /// </summary>
        private void frmDivision_Load(object sender, EventArgs e)
        {
            tmplistDivision = new List<List<string[]>>();
            foreach (List<string[]> page in listDivision)
            {
                List<string[]> layouts = new List<string[]>();
                foreach (string[] layout in page)
                    layouts.Add((string[])layout.Clone());
                tmplistDivision.Add(layouts);
            }
            tmplistViewDivisionSettings = new List<string>(listViewDivisionSettings);

            // Each mode has its own page: 4 (2/4-pane), 9 (4/6/9), 12 (4/9/12), 16 (4/9/12/16).
            TabPage tab = null;
            ComboBox cmbPage = null;
            if (divmode == 4) { tab = tabPage4; cmbPage = cmbpageselected4; }
            if (divmode == 9) { tab = tabPage1; cmbPage = cmbPageSelect9; }
            if (divmode == 12) { tab = tabPage2; cmbPage = cmbPageSelect12; }
            if (divmode == 16) { tab = tabPage3; cmbPage = cmbPageSelect16; }
            if (tab == null)
                return;
            // Only this mode's page stays, because the OK button of each page checks the page and
            // layout counts of its own mode.
            wizardTabControl1.SelectedTab = tab;
            foreach (TabPage tp in new TabPage[] { tabPage1, tabPage2, tabPage3, tabPage4 })
            {
                if (tp != tab)
                    wizardTabControl1.TabPages.Remove(tp);
            }

            // A pane shows one of the page's cameras, "1" to divmode, the values listDivision holds.
            foreach (Control c in tab.Controls)
            {
                ComboBox cmb = c as ComboBox;
                if (cmb == null || cmb == cmbPage || cmb == cmbDispDiv)
                    continue;
                for (int i = 1; i <= divmode; i++)
                    cmb.Items.Add(i.ToString());
            }
            for (int i = 1; i <= tmplistDivision.Count; i++)
                cmbPage.Items.Add(i.ToString() + "ページ");
            // Selecting the first page fills the combos through cmbPageSelect_SelectedIndexChanged.
            if (cmbPage.Items.Count > 0)
                cmbPage.SelectedIndex = 0;
        }
    }
}
