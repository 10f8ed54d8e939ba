/*
 * Handlers of the object management form that export, import, duplicate and draw objects, and that
 * move objects in the object tree by drag and drop. Export and import go through file dialogs
 * whose last folders are kept as user settings, and the file work itself is passed to SCStd.
 * Drawing builds a command string from the current data row, sends it to the CAD application and
 * pushes this form's windows to the back. Drag and drop shares NodeMap, NewNodeMap,
 * lastDragDestination and lastDragDestinationTime between DragOver, the map helpers and the
 * drawing helpers. DragOver only draws markers, and DragDrop changes the data and the tree.
 */
using ExtensionMethods;
using HPCAD;
using SCStandard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SCDialogs
{
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Exports the selected tree node's object, and on request the objects of its child nodes,
        /// into a .FEDX file chosen by the user.
        /// </summary>
        private void objekteExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = string.Empty;
                // The node Tags are collected as a quoted, comma-separated list. For example, a
                // selected "A1" with children "B2" and "C3" gives "'A1','B2','C3',", and the
                // trailing comma is then cut off.
                string id_List = "'" + (string)treeViewObjects.SelectedNode.Tag + "',";
                fileName = (string)treeViewObjects.SelectedNode.Tag + ".FEDX";

                // Descendants comes from the ExtensionMethods namespace. The question is only
                // asked when it returns at least one node, and otherwise only the selected node is
                // exported.
                List<TreeNode> childs = treeViewObjects.SelectedNode.Descendants();
                if (childs.Count > 0 && MessageBox.Show("Soll ich auch die untergeordneten Objekte (" + childs.Count.ToString() + ") exportieren?",
                    "Objekte exportieren", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (TreeNode childNode in childs)
                    {
                        id_List += "'" + (string)childNode.Tag + "',";
                    }
                }
                // Drops the single trailing comma. The list always holds at least the selected
                // node's entry, so the string is never shorter than one character here.
                id_List = id_List.Substring(0, id_List.Length - 1);

                // OverwritePrompt is off because the extension is appended only after the dialog
                // closes. The overwrite question is asked by hand below, on the final path that is
                // actually written.
                SaveFileDialog saveDlg = new SaveFileDialog
                {
                    InitialDirectory = SCStd.GetUserSettingAsString("FILEOPEN", "EXPORTOBJECTS"),
                    FileName = fileName,
                    Filter = "Objektexportdatei|*.FEDX",
                    RestoreDirectory = true,
                    OverwritePrompt = false
                };

                if (saveDlg.ShowDialog() == DialogResult.OK)
                {

                    // The extension is compared in upper case, so that ".fedx" matches as well;
                    // the path keeps its case (folders on a case-sensitive file system).
                    string filePath = saveDlg.FileName;
                    if (!filePath.ToUpper().EndsWith(".FEDX"))
                    {
                        filePath += ".FEDX";
                    }
                    // The folder is stored before the overwrite question, so it is remembered even
                    // if the user then declines to overwrite.
                    SCStd.SetUserSetting("FILEOPEN", "EXPORTOBJECTS", Path.GetDirectoryName(filePath));

                    // Short-circuit: the question is only shown when the file already exists, and
                    // a new file is exported without asking.
                    if (!File.Exists(filePath) || MessageBox.Show("Die Datei " + filePath + " ist bereits vorhanden!" + Environment.NewLine + "Soll ich die Datei überschreiben?", "Objektexport", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // id_List is passed as one string of quoted ids; m_CurUniqueID identifies
                        // the current context for the export.
                        SCStd.ExportProfile(m_CurUniqueID, filePath, true, id_List);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in building the list, in the dialogs or in the export ends up in the
                // error log instead of reaching the caller.
                SCStd.WriteSCErrorLog(ex, "Fehler beim Exportieren von Objekten");
            }
        }

        /// <summary>
        /// Sends a draw command for the object in m_CurrentRow to the CAD application. An object
        /// flagged as a command (OBJBEF = 1) runs its own BEFEHL, and any other object uses a
        /// generic command chosen by its FLAECHE type.
        /// </summary>
        private void buttonDraw_Click(object sender, EventArgs e)
        {
            try
            {
                HPCADApplication CAD = new HPCADApplication();
                if (CAD != null)
                {
                    if (m_CurrentRow != null)
                    {
                        // The CAD window is made visible even if no command string results further
                        // down.
                        CAD.SetVisibility(true);

                        string str;
                        string Code = (string)m_CurrentRow["CODE_NR"];
                        bool isCommand = false;
                        if (Convert.ToInt32(m_CurrentRow["OBJBEF"].ToString()) == 1)
                        {
                            // The command is wrapped as a call with the code as a quoted argument.
                            // BEFEHL "foo" and code 123 give (foo "123") followed by a space.
                            str = "(" + (string)m_CurrentRow["BEFEHL"] + " \"" + Code + "\") ";
                            isCommand = true;
                        }
                        else
                        {

                            // FLAECHE is read through ToString and Convert.ToInt32, so the column
                            // may hold a number or numeric text. A non-numeric value throws and is
                            // logged by the catch.
                            switch (Convert.ToInt32(m_CurrentRow["FLAECHE"].ToString()))
                            {
                                case (int)SCStd.SCObjectType.Area:
                                    str = "sc-fläche ";
                                    break;

                                case (int)SCStd.SCObjectType.Line:
                                    str = "sc-markierung ";
                                    break;

                                case (int)SCStd.SCObjectType.Point:
                                    str = "sc-punkt ";
                                    break;

                                default:
                                    // An unknown object type leaves the string empty, and the
                                    // empty string is why nothing is sent further down.
                                    str = "";
                                    break;
                            }
                        }
                        // Only the generic commands get the code appended, because the command
                        // variant already contains it. An area with code 123 gives "sc-fläche 123
                        // ".
                        if (!isCommand && str.Length > 0)
                        {
                            str = str + Code + " ";
                        }
                        if (str.Length > 0)
                        {
                            // Inside CAD only this form is moved back. Standalone, the parent and
                            // the MDI parent are pushed back and the MDI parent is minimized so
                            // the CAD window can be used.
                            if (RunsInCAD)
                            {
                                SendToBack();
                            }
                            else
                            {
                                Parent.SendToBack();
                                MdiParent.SendToBack();
                                MdiParent.WindowState = FormWindowState.Minimized;
                            }
                            CAD.SendCommand(str);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // If m_CurrentRow is null when an exception is thrown, the message is built
                // without a code.
                SCStd.WriteSCErrorLog(ex, "Fehler beim Zeichnen des Objektes " + (string)m_CurrentRow?["CODE_NR"]);
            }
        }

        /// <summary>
        /// Same flow as buttonDraw_Click with two differences. BEFEHL is a template whose
        /// placeholder &lt;codenr&gt; is replaced by the code, and the generic command names are
        /// written in parentheses before the code.
        /// </summary>
        private void NewbuttonDraw_Click(object sender, EventArgs e)
        {

            try
            {
                HPCADApplication CAD = new HPCADApplication();
                if (CAD != null)
                {
                    if (m_CurrentRow != null)
                    {
                        CAD.SetVisibility(true);

                        string str;
                        string Code = (string)m_CurrentRow["CODE_NR"];
                        bool isCommand = false;
                        if (Convert.ToInt32(m_CurrentRow["OBJBEF"].ToString()) == 1)
                        {
                            str = (string)m_CurrentRow["BEFEHL"] + " ";
                            // The pattern is matched ignoring case, so <CodeNr> is replaced as
                            // well. BEFEHL "(draw <codenr>)" with code 123 becomes "(draw 123) ".
                            str = Regex.Replace(str, "<codenr>", Code, RegexOptions.IgnoreCase);
                            isCommand = true;
                        }
                        else
                        {

                            switch (Convert.ToInt32(m_CurrentRow["FLAECHE"].ToString()))
                            {
                                case (int)SCStd.SCObjectType.Area:
                                    // For example, an area with code 123 ends up as "(sc-fläche)
                                    // 123 " after the code is appended below.
                                    str = "(sc-fläche) ";
                                    break;

                                case (int)SCStd.SCObjectType.Line:
                                    str = "(sc-markierung) ";
                                    break;

                                case (int)SCStd.SCObjectType.Point:
                                    str = "(sc-punkt) ";
                                    break;

                                default:
                                    str = "";
                                    break;
                            }
                        }
                        // The command variant gets no code appended because the template already
                        // holds it where <codenr> stood.
                        if (!isCommand && str.Length > 0)
                        {
                            str = str + Code + " ";
                        }
                        if (str.Length > 0)
                        {
                            if (RunsInCAD)
                            {
                                SendToBack();
                            }
                            else
                            {
                                // Same window handling as in buttonDraw_Click: the host windows go
                                // back and the MDI parent is minimized before the command is sent.
                                Parent.SendToBack();
                                MdiParent.SendToBack();
                                MdiParent.WindowState = FormWindowState.Minimized;
                            }
                            CAD.SendCommand(str);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The null-conditional keeps the log call working when m_CurrentRow is null.
                SCStd.WriteSCErrorLog(ex, "Fehler beim Zeichnen des Objektes " + (string)m_CurrentRow?["CODE_NR"]);
            }
        }

        /// <summary>
        /// Opens the XPlan attachment dialog modally. The binding source is closed around the
        /// dialog and rebuilt afterwards.
        /// </summary>
        private void buttonXPlan_Click(object sender, EventArgs e)
        {
            CloseBindingSource();
            dlgObjectManagement_XPlanAttachV5 XAnhang = new dlgObjectManagement_XPlanAttachV5(m_CurUniqueID);
            XAnhang.ShowDialog(this);
            // After the rebuild the position is lost. Find looks up the row whose CODE_NR equals
            // the selected node's Tag so the current row follows the tree selection again.
            InitBindingSource();
            objectsBindingSource.Position = objectsBindingSource.Find("CODE_NR", treeViewObjects.SelectedNode.Tag);
        }

        /// <summary>
        /// Moves the dragged node under the node it is dropped on. It writes the new parent id into
        /// m_CurrentRow and saves before the tree itself is changed.
        /// </summary>
        private void treeViewObjects_DragDrop(object sender, DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates and must be converted to client coordinates
            // before GetNodeAt.
            TreeNode NodeDragOnto = this.treeViewObjects.GetNodeAt(this.treeViewObjects.PointToClient(new Point(e.X, e.Y)));
            TreeNode NodeDragDrop = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (NodeDragDrop != null && NodeDragOnto != null)
            {
                // Walks from the target up to the root. If the dragged node is met, the target is
                // the dragged node itself or lies inside its subtree, and the drop is ignored.
                for (TreeNode n = NodeDragOnto; n != null; n = n.Parent)
                {
                    if (n == NodeDragDrop) { return; }
                }
                string dest_id = (string)NodeDragOnto.Tag;
                // The tree's top node carries the Tag "ROOT", which is stored as the parent id
                // "0000000000".
                if (dest_id == "ROOT")
                {
                    dest_id = "0000000000";
                }
                // When no row is current yet, the binding source's current row is used instead.
                if (m_CurrentRow is null && objectsBindingSource.Current != null)
                {
                    m_CurrentRow = ((DataRowView)objectsBindingSource.Current).Row;
                }
                if (dest_id.Length > 0 && m_CurrentRow != null)
                {
                    m_CurrentRow["PARENT_ID"] = dest_id;
                    // The save handler is called directly with null arguments to persist the new
                    // PARENT_ID.
                    buttonSave_Click(null, null);
                }
                // Kopie an neuer Position erzeugen
                TreeNode NewNode = (TreeNode)NodeDragDrop.Clone();
                // Nodes.Add appends the clone as the last child of the drop target. NodeMap from
                // DragOver is not read here.
                NodeDragOnto.Nodes.Add(NewNode);
                treeViewObjects.SelectedNode = NewNode;
                NodeDragOnto.Expand();
                // Originalelement entfernen
                TreeNode NodeParentDragDrop = NodeDragDrop.Parent;
                // The original is removed only after the clone is in place and selected.
                NodeParentDragDrop.Nodes.Remove(NodeDragDrop);
            }
        }

        /// <summary>
        /// Runs on every mouse move during a drag. It works out where the drop would go and, only
        /// when that position changes, repaints the tree and draws a marker for it.
        /// </summary>
        private void treeViewObjects_DragOver(object sender, DragEventArgs e)
        {
            Point NodeLocation = this.treeViewObjects.PointToClient(Cursor.Position);
            TreeNode NodeOver = this.treeViewObjects.GetNodeAt(NodeLocation);
            // The dragged node is read by its type name, and it is null if the data holds no
            // TreeNode.
            TreeNode NodeDragged = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

            this.treeViewObjects.Scroll();

            try
            {
                // Markers are only drawn over a node, and over the dragged node itself only when
                // it is the last child of its parent. That exception lets the pointer reach the
                // "after" and parent-level positions below it.
                if (!(NodeOver is null) && (!(NodeOver == NodeDragged) || (!(NodeOver.Parent is null) && NodeOver.Index == NodeOver.Parent.Nodes.Count - 1)))
                {
                    // Vertical offset of the pointer inside the hovered node's row, used to choose
                    // before, after or inside.
                    int YPosition = this.treeViewObjects.PointToClient(Cursor.Position).Y - NodeOver.Bounds.Top;
                    int iImageWidth = (this.treeViewObjects.ImageList.Images[NodeOver.ImageIndex].Size.Width + 8);
                    // ImageIndex 1 marks an item. Items split at half height: with a row height of
                    // 18, offsets 0 to 8 mean "before" and 9 and more mean "after".
                    if (NodeOver.ImageIndex == 1) // node is item
                    {
                        if (YPosition < (NodeOver.Bounds.Height / 2)) // insert before node
                        {
                            // check if dragging a parent node onto a child node
                            for (TreeNode Ancestor = NodeOver; !(Ancestor.Parent is null); Ancestor = Ancestor.Parent)
                            {
                                if (Ancestor.Parent == NodeDragged)
                                {
                                    NodeMap = "";
                                    return;
                                }
                            }

                            SetNewNodeMap(NodeOver, false);
                            // SetMapsEqual returns true when the position is unchanged, which
                            // skips the Refresh and redraw on each small mouse move.
                            if (SetMapsEqual()) { return; }
                            Refresh();
                            DrawLeafTopPlaceholders(NodeOver);

                        }
                        else // insert after node
                        {
                            //check if draging a parent node onto a child node
                            for (TreeNode Ancestor = NodeOver; !(Ancestor.Parent is null); Ancestor = Ancestor.Parent)
                            {
                                if (Ancestor.Parent == NodeDragged)
                                {
                                    NodeMap = "";
                                    return;
                                }
                            }

                            TreeNode NodeOverParentDragDrop = null;
                            // Only below the last child of a parent can the pointer choose a
                            // shallower level by moving left.
                            if (!(NodeOver.Parent is null) && NodeOver.Index == NodeOver.Parent.Nodes.Count - 1)
                            {
                                int XPosition = this.treeViewObjects.PointToClient(Cursor.Position).X;
                                // Left of the node's own bounds, the target becomes the parent.
                                // Further left than the parent's bounds minus its image width, it
                                // becomes the grandparent, if there is one.
                                if (XPosition < NodeOver.Bounds.Left) // need to move left to get to parent node
                                {
                                    NodeOverParentDragDrop = NodeOver.Parent;
                                    if (XPosition < (NodeOverParentDragDrop.Bounds.Left - this.treeViewObjects.ImageList.Images[NodeOverParentDragDrop.ImageIndex].Size.Width))
                                    {
                                        if (!(NodeOverParentDragDrop.Parent is null))
                                            NodeOverParentDragDrop = NodeOverParentDragDrop.Parent;
                                    };
                                }
                            }

                            // Without a level change the map is built for the hovered node. With
                            // one, it is built for the chosen ancestor, both as the position after
                            // it.
                            SetNewNodeMap(NodeOverParentDragDrop ?? NodeOver, true);
                            if (SetMapsEqual()) { return; };
                            Refresh();
                            DrawLeafBottomPlaceholders(NodeOver, NodeOverParentDragDrop);

                        }
                    }
                    else // node is folder
                    {
                        // Folders split into thirds: with a row height of 18, offsets 0 to 5 mean
                        // "before", offsets above 12 on a first child mean "after", and the rest
                        // means "inside".
                        if (YPosition < (NodeOver.Bounds.Height / 3)) // insert before node
                        {
                            for (TreeNode Ancestor = NodeOver; !(Ancestor.Parent is null); Ancestor = Ancestor.Parent)
                            {
                                if ((Ancestor.Parent == NodeDragged))
                                {
                                    NodeMap = "";
                                    return;
                                }
                            }
                            SetNewNodeMap(NodeOver, false);
                            if (SetMapsEqual()) { return; }
                            Refresh();
                            DrawFolderTopPlaceholders(NodeOver);
                        }
                        else if (!(NodeOver.Parent is null) && (NodeOver.Index == 0 && YPosition > (NodeOver.Bounds.Height - (NodeOver.Bounds.Height / 3)))) // insert after node
                        {
                            for (TreeNode Ancestor = NodeOver; !(Ancestor.Parent is null); Ancestor = Ancestor.Parent)
                            {
                                if ((Ancestor.Parent == NodeDragged))
                                {
                                    NodeMap = "";
                                    return;
                                }
                            }
                            SetNewNodeMap(NodeOver, true);
                            if (SetMapsEqual()) { return; }
                            Refresh();
                            // The "after" case on a folder still draws the marker at the folder's
                            // top edge; only the map differs.
                            DrawFolderTopPlaceholders(NodeOver);
                        }
                        else // place inside node
                        {
                            // A folder with children is expanded once the pointer has stayed on it
                            // for more than two seconds. The timer restarts whenever the hovered
                            // folder changes.
                            if (NodeOver.Nodes.Count > 0)
                            {
                                if (!(NodeOver == lastDragDestination))
                                {
                                    lastDragDestination = NodeOver;
                                    lastDragDestinationTime = DateTime.Now;
                                }
                                else
                                {
                                    TimeSpan Ts = DateTime.Now.Subtract(lastDragDestinationTime);
                                    if (Ts.TotalSeconds > 2)
                                    {
                                        NodeOver.Expand();
                                    }
                                }
                            }
                            else
                            {
                                if (NodeDragged == NodeOver) { return; }
                                for (TreeNode Ancestor = NodeOver; !(Ancestor.Parent is null); Ancestor = Ancestor.Parent)
                                {
                                    if (Ancestor.Parent == NodeDragged)
                                    {
                                        NodeMap = "";
                                        return;
                                    }
                                }
                                SetNewNodeMap(NodeOver, false);
                                // "|0" appends the first child slot of the folder, so a folder
                                // with map "0|2" gives "0|2|0".
                                NewNodeMap = NewNodeMap.Insert(NewNodeMap.Length, "|0");
                                if (SetMapsEqual()) { return; };
                                Refresh();
                                DrawAddToFolderPlaceholder(NodeOver);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei DragDrop im Objekttree");
            }
        }
        /// <summary>
        /// Draws a 2-pixel black line along the node's top edge with a small filled marker at each
        /// end, from left of the node's icon to 4 pixels short of the tree's right edge.
        /// </summary>
        private void DrawLeafTopPlaceholders(TreeNode NodeOver)
        {

            // CreateGraphics draws straight onto the control, so the marker lasts only until the
            // next repaint. This is why callers Refresh first to remove the previous marker.
            Graphics g = treeViewObjects.CreateGraphics();
            // The icon width plus 8 pixels moves the line's start left of the icon, so the line
            // covers icon and text.
            int iImageWidth = treeViewObjects.ImageList.Images[NodeOver.ImageIndex].Size.Width + 8;
            int iLeftPos = NodeOver.Bounds.Left - iImageWidth;
            int iRightPos = treeViewObjects.Width - 4;
            Point[] LeftTriangle = new Point[5] { new Point(iLeftPos, NodeOver.Bounds.Top - 4), new Point(iLeftPos, NodeOver.Bounds.Top + 4), new Point(iLeftPos + 4, NodeOver.Bounds.Y), new Point(iLeftPos + 4, NodeOver.Bounds.Top - 1), new Point(iLeftPos, NodeOver.Bounds.Top - 5) };
            Point[] RightTriangle = new Point[5] { new Point(iRightPos, NodeOver.Bounds.Top - 4), new Point(iRightPos, NodeOver.Bounds.Top + 4), new Point(iRightPos - 4, NodeOver.Bounds.Y), new Point(iRightPos - 4, NodeOver.Bounds.Top - 1), new Point(iRightPos, NodeOver.Bounds.Top - 5) };
            g.FillPolygon(Brushes.Black, LeftTriangle);
            g.FillPolygon(Brushes.Black, RightTriangle);
            g.DrawLine(new Pen(Color.Black, 2), new Point(iLeftPos, NodeOver.Bounds.Top), new Point(iRightPos, NodeOver.Bounds.Top));
        }
        /// <summary>
        /// Like DrawLeafTopPlaceholders, but along the node's bottom edge. When a parent-level
        /// target is given, the line starts at that node's indentation to show the shallower level.
        /// </summary>
        private void DrawLeafBottomPlaceholders(TreeNode NodeOver, TreeNode ParentDragDrop)
        {
            Graphics g = treeViewObjects.CreateGraphics();
            int iImageWidth = (treeViewObjects.ImageList.Images[NodeOver.ImageIndex].Size.Width + 8);
            int iLeftPos;

            if (ParentDragDrop != null)
                iLeftPos = ParentDragDrop.Bounds.Left - (treeViewObjects.ImageList.Images[ParentDragDrop.ImageIndex].Size.Width + 8);
            else
                iLeftPos = NodeOver.Bounds.Left - iImageWidth;

            int iRightPos = treeViewObjects.Width - 4;
            Point[] LeftTriangle = new Point[5] { new Point(iLeftPos, NodeOver.Bounds.Bottom-4), new Point(iLeftPos, NodeOver.Bounds.Bottom+4), new Point(iLeftPos+4, NodeOver.Bounds.Bottom), new Point(iLeftPos+4, NodeOver.Bounds.Bottom-1), new Point(iLeftPos, NodeOver.Bounds.Bottom-5) };
            Point[] RightTriangle = new Point[5] { new Point(iRightPos, NodeOver.Bounds.Bottom-4), new Point(iRightPos, NodeOver.Bounds.Bottom+4), new Point(iRightPos-4, NodeOver.Bounds.Bottom), new Point(iRightPos-4, NodeOver.Bounds.Bottom-1), new Point(iRightPos, NodeOver.Bounds.Bottom-5) };
            g.FillPolygon(Brushes.Black, LeftTriangle);
            g.FillPolygon(Brushes.Black, RightTriangle);
            g.DrawLine(new Pen(Color.Black, 2), new Point(iLeftPos, NodeOver.Bounds.Bottom), new Point(iRightPos, NodeOver.Bounds.Bottom));
        }
        /// <summary>
        /// Draws the same marker at the folder's top edge as DrawLeafTopPlaceholders does for
        /// items.
        /// </summary>
        private void DrawFolderTopPlaceholders(TreeNode NodeOver)
        {
            Graphics g = treeViewObjects.CreateGraphics();
            int iImageWidth = treeViewObjects.ImageList.Images[NodeOver.ImageIndex].Size.Width + 8;
            int iLeftPos = NodeOver.Bounds.Left - iImageWidth;
            int iRightPos = treeViewObjects.Width - 4;
            Point[] LeftTriangle = new Point[5] { new Point(iLeftPos, NodeOver.Bounds.Top - 4), new Point(iLeftPos, NodeOver.Bounds.Top + 4), new Point(iLeftPos + 4, NodeOver.Bounds.Y), new Point(iLeftPos + 4, NodeOver.Bounds.Top - 1), new Point(iLeftPos, NodeOver.Bounds.Top - 5) };
            Point[] RightTriangle = new Point[5] { new Point(iRightPos, NodeOver.Bounds.Top - 4), new Point(iRightPos, NodeOver.Bounds.Top + 4), new Point(iRightPos - 4, NodeOver.Bounds.Y), new Point(iRightPos - 4, NodeOver.Bounds.Top - 1), new Point(iRightPos, NodeOver.Bounds.Top - 5) };
            g.FillPolygon(Brushes.Black, LeftTriangle);
            g.FillPolygon(Brushes.Black, RightTriangle);
            g.DrawLine(new Pen(Color.Black, 2), new Point(iLeftPos, NodeOver.Bounds.Top), new Point(iRightPos, NodeOver.Bounds.Top));
        }
        /// <summary>
        /// Draws a single marker 6 pixels right of the folder's text at half its height, to show
        /// that the dragged node goes inside.
        /// </summary>
        private void DrawAddToFolderPlaceholder(TreeNode NodeOver)
        {
            Graphics g = treeViewObjects.CreateGraphics();
            int iLeftPos = NodeOver.Bounds.Right + 6;
            Point[] LeftTriangle = new Point[5] { new Point(iLeftPos, NodeOver.Bounds.Y + (NodeOver.Bounds.Height / 2) + 4), new Point(iLeftPos, NodeOver.Bounds.Y + (NodeOver.Bounds.Height / 2) + 4), new Point(iLeftPos - 4, NodeOver.Bounds.Y + (NodeOver.Bounds.Height / 2)), new Point(iLeftPos - 4, NodeOver.Bounds.Y + (NodeOver.Bounds.Height / 2) - 1), new Point(iLeftPos, NodeOver.Bounds.Y + (NodeOver.Bounds.Height / 2) - 5) };
            // Refresh runs before FillPolygon so the earlier marker is cleared and the new one
            // stays visible.
            Refresh();
            g.FillPolygon(Brushes.Black, LeftTriangle);
        }
        /// <summary>
        /// Builds in NewNodeMap a path of child indexes separated by "|", from the top level down
        /// to the node. The last index is raised by one when the position is below the node.
        /// </summary>
        private void SetNewNodeMap(TreeNode tnNode, bool boolBelowNode)
        {
            NewNodeMap.Length = 0;
            if (boolBelowNode)
                NewNodeMap.Insert(0, tnNode.Index + 1);
            else
                NewNodeMap.Insert(0, tnNode.Index);

            // Example: a node at index 2 whose parent is at index 1 under a top node at index 0,
            // with boolBelowNode true, gives "3", then "1|3", then "0|1|3".
            TreeNode parNode = tnNode;
            while (!(parNode.Parent is null))
            {
                parNode = parNode.Parent;
                if (NewNodeMap.Length == 0 && boolBelowNode)
                {
                    NewNodeMap.Insert(0, (parNode.Index + 1).ToString() + "|");
                }
                else
                {
                    NewNodeMap.Insert(0, parNode.Index.ToString() + "|");
                }
            }
        }
        /// <summary>
        /// Returns true when the newly built map equals the stored one. Otherwise it stores the new
        /// map and returns false, so the caller redraws only on a change.
        /// </summary>
        private bool SetMapsEqual()
        {
            if (NewNodeMap.ToString() == NodeMap)
                return true;
            else
            {
                NodeMap = NewNodeMap.ToString();
                return false;
            }
        }

        /// <summary>
        /// Fills m_CopyInfo with the context id, code and preview of the current row and then runs
        /// the insert handler, which receives the copy through this shared array.
        /// </summary>
        private void buttonDuplicate_Click(object sender, EventArgs e)
        {
            m_CopyInfo[0] = m_CurUniqueID;
            m_CopyInfo[1] = (string)m_CurrentRow["CODE_NR"];
            m_CopyInfo[2] = (string)m_CurrentRow["PREVIEW"];
            buttonInsert_Click(sender, e);
        }

        /// <summary>
        /// Imports one or more files chosen by the user, both the current .FEDX format and the
        /// older .FED format.
        /// </summary>
        private void objekteImportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openDlg = new OpenFileDialog()
                {
                    Title = "Objekt(e) importieren",
                    Multiselect = true,
                    InitialDirectory = SCStd.GetUserSettingAsString("FILEOPEN", "OBJEKTIMPORT"),
                    Filter = "Objektexportdatei|*.FEDX|Objektexportdatei (Version17 und älter)|*.FED"
                };

                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    if (openDlg.FileNames.Length > 0)
                    {
                        // The folder of the first chosen file is remembered for the next import.
                        SCStd.SetUserSetting("FILEOPEN", "OBJEKTIMPORT", Path.GetDirectoryName(openDlg.FileNames[0]));
                        foreach (string filename in openDlg.FileNames)
                        {
                            // Each file has its own try block, so a failing file is logged and the
                            // remaining files are still imported.
                            try
                            {
                                ImportObjects(filename);
                            }
                            catch (Exception ex)
                            {
                                SCStd.WriteSCErrorLog(ex, "Fehler beim Objektimport");
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // This outer handler only catches failures from the dialog and the setting calls,
                // because file errors are already handled per file.
                SCStd.WriteSCErrorLog(ex, "Fehler beim Objektimport");
            }
        }


    }
}
