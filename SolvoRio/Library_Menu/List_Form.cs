using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SolvoRio.Library.DBLayer;
using SolvoRio.Library_Resources;
using SolvoRio.Library_Resources.RA_Tools;

namespace SolvoRio.Library_Menu
{
    /// <summary>
    /// The screen that the list, entry, download and submit menus share: a row of inputs and
    /// buttons above a grid of rows.
    /// </summary>
    public class List_Form : Form
    {
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly FlowLayoutPanel Tool_Panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        public List_Form()
        {
            Size = new Size(800, 500);
            Controls.Add(Grid);
            Controls.Add(Tool_Panel);
        }

        /// <summary>A list of Table's rows, with a button when ButtonText is given.</summary>
        public List_Form(DataTable Table, string ButtonText, EventHandler Button_Click) : this()
        {
            Grid.DataSource = Table;
            if (ButtonText != null) Add_Button(ButtonText, Button_Click);
        }

        public DataTable Table
        {
            get { return (DataTable)Grid.DataSource; }
            set { Grid.DataSource = value; }
        }

        public Button Add_Button(string Text, EventHandler Button_Click)
        {
            Button cButton = new Button { Text = Text, AutoSize = true };
            cButton.Click += Button_Click;
            Tool_Panel.Controls.Add(cButton);
            return cButton;
        }

        public T Add_Input<T>(string Caption, T Input) where T : Control
        {
            Tool_Panel.Controls.Add(new Label { Text = Caption, AutoSize = true, Anchor = AnchorStyles.Left });
            Tool_Panel.Controls.Add(Input);
            return Input;
        }

        public TextBox Add_TextBox(string Caption, string Value)
        {
            return Add_Input(Caption, new TextBox { Text = Value, Width = 150 });
        }

        /// <summary>Opens a list of the rows that strSQL reads from DB_Name.</summary>
        public static void Show_List(Form ParentForm, string Caption, string DB_Name, string strSQL, params object[] values)
        {
            DBLayer_Connection DBAccess = DBLayer_Connection.Open_DB(DB_Name);
            if (DBAccess == null) return;
            new List_Form(DBAccess.Get_Table(strSQL, values), null, null).Open(ParentForm, Caption);
        }

        /// <summary>Opens the form as an MDI child of the main window.</summary>
        public void Open(Form ParentForm, string Caption)
        {
            Form cForm = this;
            Win_Form.Open_TabForm(ParentForm, Caption, ref cForm, WinForm_Style.Pop_Up);
        }
    }
}
