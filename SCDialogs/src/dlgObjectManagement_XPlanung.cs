using HPSQLite;
using SCStandard;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SCDialogs
{
    public partial class dlgObjectManagement_XPlanung : Form
    {

        //--------------
        //-- Properties
        //--------------
        public string XPlanDesc { get { return m_XPlanDesc; } }
        public int XPlanID { get { return m_XPlanID; } }
        public string XPlanName { get { return m_XPlanName; } }


        //--------------
        //-- Privat Definition
        //--------------
        private string m_XPlanVersion;
        private int m_XplanCaseID;
        private string m_dbFile;
        private string m_XPlanDesc;
        private int m_XPlanID;
        private string m_XPlanName;


        #region Constructor and Load

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="XPlanVersion">Name of theXPlan-Version</param>
        /// <param name="CaseID">ID of the current XPlan-object.</param>
        public dlgObjectManagement_XPlanung(string XPlanVersion, int CaseID)
        {
            InitializeComponent();
            //--- init parameter
            m_XPlanVersion = XPlanVersion;
            //--- init variables
            m_XplanCaseID = CaseID;
            // For example, version "5.4" gives "XPlanGML.V5.4.db" in the DBK directory.
            m_dbFile = "XPlanGML.V" + m_XPlanVersion + ".db";
            m_dbFile = HPSQL.ChkDBFileName(System.IO.Path.Combine(SCStd.GetDBKDir(), m_dbFile));
            //--- init display
            labelXPlan.Text = labelXPlan.Text + "(Version " + XPlanVersion + ")";
            // Order matters. SelectCurrentXPlanItem sets the tree selection, which fires
            // AfterSelect and fills the list. The list items must exist before the current ID can
            // be found among them.
            InitTreeView();
            BuildTreeViewItems();
            InitListView();
            //--- init the current object id
            if (CaseID > 0)
            {
                SelectCurrentXPlanItem(CaseID);
            }
            // After preselection, OK is enabled only if the current case ID was found in the list.
            CheckButtonOK();
        }

        /// <summary>
        /// Initialaizes the ListView control.
        /// </summary>
        private void InitListView()
        {
            //--- images
            ImageList listImage = new ImageList();
            listImage.Images.Add(new Bitmap(this.GetType(), "flaeche.ico"));
            listImage.Images.Add(new Bitmap(this.GetType(), "linie.ico"));
            listImage.Images.Add(new Bitmap(this.GetType(), "punkt.ico"));
            //-- init the columns
            listViewXPlan.SmallImageList = listImage;
            ColumnHeader newColumn = new ColumnHeader() { Text = "Beschreibung", Name = "Name", Width = 180 };
            listViewXPlan.Columns.Add(newColumn);
            newColumn = new ColumnHeader() { Text = "Fachobjekt", Name = "Fachobjekt", Width = 180 };
            listViewXPlan.Columns.Add(newColumn);
            newColumn = new ColumnHeader() { Text = "XPlanung-ID", Name = "XPlanung-ID", Width = 180 };
            listViewXPlan.Columns.Add(newColumn);
            //--- set the autosize
            listViewXPlan.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Initializes the treeview control.
        /// </summary>
        private void InitTreeView()
        {
            //--- images
            ImageList treeImage = new ImageList();
            treeImage.Images.Add(new Bitmap(this.GetType(), "folder_closed_32x32.png"));
            treeImage.Images.Add(new Bitmap(this.GetType(), "folder_open.png"));
            treeImage.Images.Add(new Bitmap(this.GetType(), "flaeche.ico"));
            treeImage.Images.Add(new Bitmap(this.GetType(), "linie.ico"));
            treeImage.Images.Add(new Bitmap(this.GetType(), "punkt.ico"));
            treeViewXPlan.ImageList = treeImage;
        }

        /// <summary>
        /// Builds the treeview values from the database.
        /// </summary>
        private void BuildTreeViewItems()
        {
            //--- clear the old items
            treeViewXPlan.Nodes.Clear();
            //--- add XPlan BauGB groups
            TreeNode parentNode = new TreeNode("XPlanGML-Objekte          ") { NodeFont = new Font(treeViewXPlan.Font, FontStyle.Bold), ImageIndex = 0, Name = "ROOT" };
            // The root node is added before the file check, so the root and "nicht zugeordnete
            // Elemente" always exist, even without a database.
            treeViewXPlan.Nodes.Add(parentNode);
            //--- check if db exist
            if (System.IO.File.Exists(m_dbFile))
            {
                try
                {
                    HPSQL db = new HPSQL(m_dbFile, "CONV_GROUPS");
                    DataSet ds = db.GetData("*");
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            //--- add XPlan BauGB objects
                            foreach (DataRow dr in dt.Rows)
                            {
                                TreeNode child = new TreeNode() { Text = (string)dr["NAME"], ImageIndex = 0, SelectedImageIndex = 1, Name = dr["ID"].ToString() };
                                // Find searches the whole tree by node name, which is the group
                                // ID. A group is only nested if its parent row came earlier in the
                                // result. Otherwise it is attached to the root node.
                                TreeNode[] nodes = treeViewXPlan.Nodes.Find(dr["PARENT_ID"].ToString(), true);
                                TreeNode node2Child;
                                if (nodes.Length > 0)
                                {
                                    node2Child = nodes[0];
                                }
                                else
                                {
                                    node2Child = parentNode;
                                }
                                node2Child.Nodes.Add(child);
                            }
                        }
                        dt = null;
                    }
                    ds = null;
                    db = null;

                    //--- add XPlan Control objects
                    TreeNode nodePPO = new TreeNode("Präsentationsobjekte") { ImageIndex = 0, SelectedImageIndex = 1, Name = "PPO" };
                    parentNode.Nodes.Add(nodePPO);
                    // This inner try means a failure while reading presentation objects is logged
                    // without discarding the group nodes already added.
                    try
                    {
                        string ppoNames = SCStd.GetUserSettingAsString("XPLAN", "PPO_NAMES");
                        // An empty setting falls back to the default list of presentation-object
                        // names.
                        if (ppoNames.Length == 0)
                        {
                            ppoNames = "XP_NUTZUNGSSCHABLONE,XP_PPO,XP_LPO,XP_FPO,XP_LTO,XP_PTO";
                        }
                        string order = SCStd.GetUserSettingAsString("XPLAN", "PPO_ORDER");
                        if (order.Length == 0)
                        {
                            order = "OBJ_DESC";
                        }
                        //--- query for PPO names
                        db = new HPSQL(m_dbFile, "DEF_OBJNAME");
                        // The comma list becomes an SQL IN list, with single quotes doubled first.
                        // For example, "XP_PPO,XP_LPO" gives IN ('XP_PPO','XP_LPO'). OBJ_NAME is
                        // compared in upper case, so the setting's names must be upper case and
                        // have no spaces after the commas.
                        ds= db.GetData("ID,OBJ_NAME,OBJ_DESC,OBJ_TOPOL", "UPPER(OBJ_NAME) IN ('" + ppoNames.Replace("'", "''").Replace(",", "','") + "')", "OBJ_DESC");
                        if (ds.Tables.Count > 0)
                        {
                            DataTable dt = ds.Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // The "PPO_" prefix keeps these node names distinct from the
                                    // numeric group IDs. Find calls elsewhere rely on this.
                                    TreeNode child = new TreeNode() { Text = (string)dr["OBJ_DESC"], ImageIndex = 0, SelectedImageIndex = 1, Name = "PPO_" + dr["ID"].ToString() };
                                    nodePPO.Nodes.Add(child);
                                }
                                //--- set the autosize
                                listViewXPlan.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            }
                            //--- clear
                            dt.Dispose();
                            dt = null;
                        }
                        ds.Dispose();
                        ds = null;
                        db = null;
                    }
                    catch (Exception ex)
                    {
                        SCStd.WriteSCErrorLog(ex, "Fehler beim Ermitteln der PPOs für OV-Zuordnung");
                    }
                    //--- expand top node
                    treeViewXPlan.Nodes[0].Expand();
                }
                catch (Exception ex)
                {
                    SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau des XPlan-Baums");
                }
            }
            //--- add XPlan_keines
            TreeNode node = new TreeNode("nicht zugeordnete Elemente") { ImageIndex = 0, SelectedImageIndex = 1, Name = "nichtzugeordnet" };
            // This node is added last, so it is always the final child of the root. Its name is
            // not numeric, so selecting it clears the list.
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Builds the listview values of the database.
        /// </summary>
        private void BuildListViewItems(int ParentID)
        {
            //--- clear old items
            listViewXPlan.Items.Clear();
            //--- check if db exist
            if (System.IO.File.Exists(m_dbFile))
            {
                //--- check special objects
                if (ParentID < 0)
                {
                    // Presentation-object nodes pass their ID negated, so negative values become
                    // the positive ID again.
                    ParentID=Math.Abs(ParentID);
                }
                //--- check special PPO naming
                if (ParentID > -1)
                {
                    try
                    {
                        HPSQL db = new HPSQL(m_dbFile, "qry_CASES_GROUPS");
                        string colWhere = "PARENT_ID";
                        // Rows under a presentation object are matched by OBJ_ID instead of
                        // PARENT_ID. This is only detected through the selected node's parent
                        // being the "PPO" node, so the tree selection must already be set when
                        // this runs.
                        if(treeViewXPlan.SelectedNode != null && treeViewXPlan.SelectedNode.Parent != null && treeViewXPlan.SelectedNode.Parent.Name == "PPO")
                        {
                            colWhere = "OBJ_ID";
                        }
                        //--- query for parentID
                        DataSet ds = db.GetData("*", colWhere + "=" + ParentID.ToString() ,"OBJ_DESC");
                        if (ds.Tables.Count > 0)
                        {
                            DataTable dt = ds.Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    ListViewItem item = new ListViewItem((string)dr["OBJ_DESC"]) { Name = dr["ID"].ToString() };
                                    item.SubItems.Add((string)dr["OBJ_NAME"]);
                                    item.SubItems.Add(dr["ID"].ToString());
                                    // OBJ_TOPOL 1, 2 or 3 maps to list images 0, 1 or 2 (flaeche,
                                    // linie, punkt), in the order they are added in InitListView.
                                    item.ImageIndex = Convert.ToInt32(dr["OBJ_TOPOL"]) - 1;
                                    listViewXPlan.Items.Add(item);
                                }
                                //--- set the autosize
                                listViewXPlan.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            }
                            //--- clear
                            dt.Dispose();
                            dt = null;
                        }
                        ds.Dispose();
                        ds = null;
                        db = null;
                    }
                    catch (Exception ex)
                    {
                        SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau der Attributliste KK XPlanung");
                    }
                }
            }
        }

        #endregion


        #region Controlverhalten

        /// <summary>
        /// Save the XPlanuzordnung in the user settings.
        /// and set the result to OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The setting is stored as "version;ID". For example, version "5.4" and ID 17 give
            // "5.4;17".
            this.DialogResult = DialogResult.OK;
            //--- save the XPlanung zuordnung as user settings.
            SCStd.SetUserSetting("XPLAN", "XPLANZUWEISUNG",  m_XPlanVersion + ";" + m_XPlanID.ToString());
            this.Close();
        }


        /// <summary>
        /// Set the DialogResult to Cancel and close the dialog.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Check the OK button whether the user has choosen an entry.
        /// </summary>
        private void CheckButtonOK()
        {
            // The list is single-select, so at most one item can be selected.
            buttonOK.Enabled=(listViewXPlan.SelectedItems.Count > 0);
        }

        /// <summary>
        /// The AfterSelect interrupt of the treeviw is fired by selecting an item.
        /// The selected item is checked, direct parents and the special PPO entries are accepted.
        /// </summary>
        private void treeViewXPlan_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeViewXPlan.SelectedNode != null)
            {
                string selectedItem = treeViewXPlan.SelectedNode.Name;
                int selectedID = 0;
                //--- check selected item with an int value
                if (selectedItem != "ROOT" && int.TryParse(selectedItem, out selectedID))
                {
                    //--- build new the list view
                    BuildListViewItems(selectedID);
                }

                //--- check selected item with a string value
                else if (selectedItem == "PPO")
                {
                    // The "PPO" group node itself lists nothing.
                    listViewXPlan.Items.Clear();
                }
                else if (selectedItem.StartsWith("PPO") && (selectedItem.Length>3) && int.TryParse(selectedItem.Substring(4), out selectedID))
                {
                    // "PPO_" nodes are passed as a negative ID to tell them apart from group IDs.
                    // For example, node "PPO_12" calls BuildListViewItems(-12), which queries
                    // OBJ_ID=12.
                    BuildListViewItems(-1 * selectedID);
                }
                //--- select all items of level 1 from treeview (BauGB) have no code in the XPlan development line.
                else
                {
                    // Nodes whose names are neither numeric nor "PPO"-based have no object types
                    // to show.
                    listViewXPlan.Items.Clear();
                }
                //--- chekc the OK button
                CheckButtonOK();
            }
        }

        /// <summary>
        /// Selects the current item.
        /// </summary>
        private void SelectCurrentXPlanItem(int CaseID)
        {
            //--- check if db exist
            if (System.IO.File.Exists(m_dbFile))
            {
                try
                {
                    HPSQL db = new HPSQL(m_dbFile, "qry_CASES_GROUPS");
                    DataSet ds = db.GetData("*", "ID=" + CaseID.ToString());
                    if (ds.Tables.Count > 0)
                    {
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            DataRow row = dt.Rows[0];
                            int parentID = 0;
                            int.TryParse(row["PARENT_ID"].ToString(), out parentID);
                            //--- check Parent_ID, if zero ID belongs to an object
                            bool ppoItem = false;
                            // PARENT_ID 0, or a value that cannot be parsed, marks a presentation
                            // object. Its tree node is then "PPO_" plus OBJ_ID instead of the
                            // group ID.
                            if (parentID == 0)
                            {
                                int.TryParse(row["OBJ_ID"].ToString(), out parentID);
                                ppoItem = true;
                            }
                            int id = 0;
                            int.TryParse(row["ID"].ToString(), out id);
                            TreeNode[] nodes;
                            if (ppoItem)
                            {
                                nodes = treeViewXPlan.Nodes.Find("PPO_" + parentID.ToString(), true);
                            }
                            else
                            {
                                nodes = treeViewXPlan.Nodes.Find(parentID.ToString(), true);
                            }
                            if (nodes.Length > 0)
                            {
                                treeViewXPlan.SelectedNode= nodes[0];
                                //--- Ensure that the node is visible
                                treeViewXPlan.SelectedNode.EnsureVisible();
                                //--- check the current item of the listview
                                ListViewItem[] items = listViewXPlan.Items.Find(id.ToString(), true);
                                if (items.Length > 0)
                                {
                                    items[0].Selected = true;
                                    items[0].EnsureVisible();
                                }
                            }
                        }
                        dt.Dispose();
                        dt = null;
                    }
                    ds.Dispose();
                    ds = null;
                    db = null;
                }
                catch (Exception ex)
                {
                    SCStd.WriteSCErrorLog(ex, "Fehler beim Aufbau der XPlan-ListView");
                }
            }
        }

        /// <summary>
        /// The selected index hat changed. Read the selected item and ensure the OK button.
        /// </summary>
        private void listViewXPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            //--- check selected item
            if (listViewXPlan.SelectedItems.Count > 0)
            {
                //--- save lect item properties
                ListViewItem item = listViewXPlan.SelectedItems[0];
                // The columns are read by position: description, object name, ID. This must match
                // the order in which BuildListViewItems adds the subitems.
                m_XPlanDesc = item.SubItems[0].Text;
                m_XPlanName = item.SubItems[1].Text;
                // The ID text comes from the ID column filled in BuildListViewItems, so it always
                // holds a number written by ToString.
                m_XPlanID = Convert.ToInt32(item.SubItems[2].Text);
            }
            //--- check the OK button
            CheckButtonOK();
        }

        /// <summary>
        /// The double click of the listview is identical to calling the OK-button.
        /// </summary>
        private void listViewXPlan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This takes the same path as OK and stores the ID last read in SelectedIndexChanged.
            buttonOK_Click(sender,null);
        }

        #endregion
    }
}
