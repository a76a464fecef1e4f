/*
 * Declares the controls and state of a Windows Forms dialog built on a WizardTabControl with four
 * tab pages, whose combo boxes are named in numbered groups and sit beside page-select combos and
 * buttons. The constructor links the dialog to the FrmMain that creates it and takes that form's
 * two division lists before the designer code builds the controls. No copy is made, so the dialog
 * and the main form work on the same list objects. Event handlers and layout are not part of this
 * file.
 */
namespace ICV_400
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmDivision : Form
    {
        /// <summary>
        /// Set once in the constructor from its argument; it is public, so other code can reach the
        /// owning main form through the dialog.
        /// </summary>
        public FrmMain frmmain;
        /// <summary>
        /// Hosts tabPage1 to tabPage4, which are the dialog's four pages.
        /// </summary>
        private WizardTabControl wizardTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// This group and the other combo groups are declared out of order, so within each group
        /// the index in the name identifies a box, not its place in this list.
        /// </summary>
        private ComboBox cmb4c4;
        private ComboBox cmb4b4;
        private ComboBox cmb4a4;
        private ComboBox cmb4c3;
        private ComboBox cmb4b3;
        private ComboBox cmb4a3;
        private ComboBox cmb4c2;
        private ComboBox cmb4b2;
        private ComboBox cmb4a2;
        private ComboBox cmb4c1;
        private ComboBox cmb4b1;
        private ComboBox cmb4a1;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label18;
        private Label label19;
        /// <summary>
        /// The cmb6 group pairs letters a and b with indexes 1 to 6, twelve boxes in all.
        /// </summary>
        private ComboBox cmb6b6;
        private ComboBox cmb6a6;
        private ComboBox cmb6a1;
        private ComboBox cmb6b1;
        private ComboBox cmb6b3;
        private ComboBox cmb6a3;
        private ComboBox cmb6a2;
        private ComboBox cmb6b2;
        private ComboBox cmb6b5;
        private ComboBox cmb6a5;
        private ComboBox cmb6a4;
        private ComboBox cmb6b4;
        private Label label20;
        /// <summary>
        /// The cmb9 group has only letter a, indexes 1 to 9.
        /// </summary>
        private ComboBox cmb9a9;
        private ComboBox cmb9a3;
        private ComboBox cmb9a4;
        private ComboBox cmb9a2;
        private ComboBox cmb9a5;
        private ComboBox cmb9a1;
        private ComboBox cmb9a6;
        private ComboBox cmb9a7;
        private ComboBox cmb9a8;
        private Button button1;
        /// <summary>
        /// Names with an underscore carry two numbers, such as 16_4 here, followed by a letter and
        /// an index, and each pairing forms its own group.
        /// </summary>
        private ComboBox cmb16_4d4;
        private ComboBox cmb16_4c4;
        private ComboBox cmb16_4b4;
        private ComboBox cmb16_4a4;
        private ComboBox cmb16_4d3;
        private ComboBox cmb16_4c3;
        private ComboBox cmb16_4b3;
        private ComboBox cmb16_4a3;
        private ComboBox cmb16_4d2;
        private ComboBox cmb16_4c2;
        private ComboBox cmb16_4b2;
        private ComboBox cmb16_4a2;
        private ComboBox cmb16_4d1;
        private ComboBox cmb16_4c1;
        private ComboBox cmb16_4b1;
        private ComboBox cmb16_4a1;
        private Label label1;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label14;
        private ComboBox cmb16_9b9;
        private Label label21;
        private ComboBox cmb16_9a9;
        private ComboBox cmb16_9a3;
        private ComboBox cmb16_9b4;
        private ComboBox cmb16_9b3;
        private ComboBox cmb16_9a4;
        private ComboBox cmb16_9a2;
        private ComboBox cmb16_9b5;
        private ComboBox cmb16_9b2;
        private ComboBox cmb16_9a5;
        private ComboBox cmb16_9a1;
        private ComboBox cmb16_9b6;
        private ComboBox cmb16_9b1;
        private ComboBox cmb16_9a6;
        private ComboBox cmb16_9a7;
        private ComboBox cmb16_9b8;
        private ComboBox cmb16_9b7;
        private ComboBox cmb16_9a8;
        private Label label2;
        /// <summary>
        /// One page-select combo exists per numeric prefix: 9, 12 and 16 here, plus
        /// cmbpageselected4 further down, whose casing differs and must be used exactly as written.
        /// </summary>
        private ComboBox cmbPageSelect9;
        private TabPage tabPage3;
        /// <summary>
        /// Public auto-property with no initializer, so it reads 0 until a caller sets it.
        /// </summary>
        public int divmode { get; set; }
        /// <summary>
        /// This initializer runs before the constructor body, which then replaces the empty list
        /// with the main form's list.
        /// </summary>
        private List<List<string[]>> listDivision = new List<List<string[]>>();
        /// <summary>
        /// Like listDivision, this starts empty and is then replaced in the constructor by
        /// FrmMain's list.
        /// </summary>
        private List<string> listViewDivisionSettings = new List<string>();
        /// <summary>
        /// Starts at 1; its name is kept as it stands.
        /// </summary>
        private int division_juufuku_flg = 1;
        private Label label3;
        private ComboBox cmbPageSelect12;
        /// <summary>
        /// Unlike listDivision, the constructor does not reassign this list, so it stays an empty
        /// list owned only by this dialog.
        /// </summary>
        private List<List<string[]>> tmplistDivision = new List<List<string[]>>();
        /// <summary>
        /// Also left as the dialog's own empty list; nothing shown here fills it.
        /// </summary>
        private List<string> tmplistViewDivisionSettings = new List<string>();
        private Button button2;
        /// <summary>
        /// The 12_4 group mirrors the cmb4 layout: letters a to c, indexes 1 to 4.
        /// </summary>
        private ComboBox cmb12_4c4;
        private ComboBox cmb12_4b4;
        private ComboBox cmb12_4a4;
        private ComboBox cmb12_4c3;
        private ComboBox cmb12_4b3;
        private ComboBox cmb12_4a3;
        private ComboBox cmb12_4c2;
        private ComboBox cmb12_4b2;
        private ComboBox cmb12_4a2;
        private ComboBox cmb12_4c1;
        private ComboBox cmb12_4b1;
        private ComboBox cmb12_4a1;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private ComboBox cmb12_9b9;
        private Label label25;
        private Label label26;
        private ComboBox cmb12_9b3;
        private ComboBox cmb12_12a12;
        private ComboBox cmb12_12a11;
        private ComboBox cmb12_9a9;
        private ComboBox cmb12_12a4;
        private ComboBox cmb12_9b4;
        private ComboBox cmb12_12a3;
        private ComboBox cmb12_9a3;
        private ComboBox cmb12_9b2;
        private ComboBox cmb12_12a5;
        private ComboBox cmb12_9a4;
        private ComboBox cmb12_9b5;
        private ComboBox cmb12_12a2;
        private ComboBox cmb12_9a2;
        private ComboBox cmb12_9b1;
        private ComboBox cmb12_12a6;
        private ComboBox cmb12_9a5;
        private ComboBox cmb12_9b6;
        private ComboBox cmb12_12a1;
        private ComboBox cmb12_12a8;
        private ComboBox cmb12_9a1;
        private ComboBox cmb12_12a7;
        private ComboBox cmb12_9b7;
        private ComboBox cmb12_9a6;
        private ComboBox cmb12_12a9;
        private ComboBox cmb12_9b8;
        private ComboBox cmb12_12a10;
        private ComboBox cmb12_9a7;
        private ComboBox cmb12_9a8;
        private Label label13;
        /// <summary>
        /// Page selector for the boxes with the 16 prefix.
        /// </summary>
        private ComboBox cmbPageSelect16;
        private Label label11;
        private ComboBox cmb16_12a11;
        private ComboBox cmb16_12a7;
        private ComboBox cmb16_12a3;
        private ComboBox cmb16_12a9;
        private ComboBox cmb16_12a5;
        private ComboBox cmb16_12a2;
        private ComboBox cmb16_12a10;
        private ComboBox cmb16_12a6;
        private ComboBox cmb16_12a1;
        private ComboBox cmb16_12a4;
        private ComboBox cmb16_12a12;
        private ComboBox cmb16_12a8;
        private Label label28;
        /// <summary>
        /// The 16_16 group uses letter a only, indexes 1 to 16.
        /// </summary>
        private ComboBox cmb16_16a15;
        private ComboBox cmb16_16a11;
        private ComboBox cmb16_16a7;
        private ComboBox cmb16_16a3;
        private ComboBox cmb16_16a13;
        private ComboBox cmb16_16a9;
        private ComboBox cmb16_16a5;
        private ComboBox cmb16_16a2;
        private ComboBox cmb16_16a14;
        private ComboBox cmb16_16a10;
        private ComboBox cmb16_16a6;
        private ComboBox cmb16_16a1;
        private ComboBox cmb16_16a4;
        private ComboBox cmb16_16a16;
        private ComboBox cmb16_16a12;
        private ComboBox cmb16_16a8;
        private Button button3;
        private Label label27;
        private ComboBox cmb16_12b11;
        private ComboBox cmb16_12b7;
        private ComboBox cmb16_12b3;
        private ComboBox cmb16_12b9;
        private ComboBox cmb16_12b5;
        private ComboBox cmb16_12b2;
        private ComboBox cmb16_12b10;
        private ComboBox cmb16_12b6;
        private ComboBox cmb16_12b1;
        private ComboBox cmb16_12b4;
        private ComboBox cmb16_12b12;
        private ComboBox cmb16_12b8;
        private TabPage tabPage4;
        private Label label12;
        private ComboBox cmbpageselected4;
        /// <summary>
        /// cmb4_1 to cmb4_4, and cmb2_1 and cmb2_2 below, carry no letter, unlike the other groups.
        /// </summary>
        private ComboBox cmb4_4;
        private ComboBox cmb4_3;
        private ComboBox cmb4_2;
        private ComboBox cmb4_1;
        private Label label24;
        private Button button4;
        private Label label22;
        private ComboBox cmb2_2;
        private ComboBox cmb2_1;
        private Label label23;
        /// <summary>
        /// A combo box of its own, outside the numbered groups.
        /// </summary>
        private ComboBox cmbDispDiv;
        /// <summary>
        /// Starts null; the designer code is where it gets a container, if one is used.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The caller must pass a non-null FrmMain, because the body reads its members at once and
        /// would throw a NullReferenceException on null.
        /// </summary>
        public frmDivision(FrmMain f)
        {
            this.frmmain = f;
            // Both list assignments copy references only, so items the dialog adds or removes are
            // visible through FrmMain's members and the other way round.
            this.listDivision = this.frmmain.listDivision;
            this.listViewDivisionSettings = this.frmmain.listViewDivisionSettings;
            // The lists are set before the controls are built, so any handler that runs while
            // InitializeComponent executes reads the main form's lists rather than the empty
            // initial ones.
            this.InitializeComponent();
        }
    }
}
