/*
 * Browses a SharePoint farm in a tree that fills itself lazily, and works on the items of one
 * chosen list. The start menu seeds three root nodes, each with a placeholder child. Expanding a
 * node swaps its placeholder for real children, read from the farm using the node's text or its
 * '^'-separated tag, which holds a kind and GUIDs. Double-clicking a list or library node stores
 * it in myListNode and shows the item tabs. Loading items, changing field values and copying items
 * all take their site, web and list IDs from that node's tag, and the grid's check column picks
 * which item IDs they act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;

namespace SPMonster2010
{
    public partial class SPMForm : Form
    {
        /// <summary>
        /// Farm from which service, server and web application nodes are read when they are
        /// expanded.
        /// </summary>
        SPFarm myfarm = SPFarm.Local;

        // The list or library node last opened by a double-click: the item panel works on its list,
        // whichever node is selected later.
        TreeNode myListNode;

        public SPMForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the root "SharePoint Farm" node with three expandable children and hooks the
        /// tree's double-click and expand handlers; AfterExpand switches on these children's texts.
        /// </summary>
        private void ToolStripMenuItem1_1_Click(object sender, EventArgs e)
        {
            TreeNode node1 = this.AddNewNode("SharePoint Farm", this.SPMtreeView.Nodes, false);
            this.AddNewNode("SPWebServices", node1.Nodes, true);
            this.AddNewNode("SPServices", node1.Nodes, true);
            this.AddNewNode("Servers", node1.Nodes, true);

            this.SPMtreeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.SPMtreeView_NodeMouseDoubleClick);
            this.SPMtreeView.AfterExpand += new TreeViewEventHandler(this.SPMtreeView_AfterExpand);
            // Expanding the root raises AfterExpand, but the root's first child is a real node
            // rather than the placeholder, so nothing is loaded until a child is expanded.
            node1.Expand();
        }
    

        #region 트리 관련 이벤트 핸들러
        // 트리뷰가 더블클릭될 때 해당 리스트를 열어서
        void SPMtreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Every double-click first hides the item tabs and drops the grid data and field
            // names, so a node that is not a list leaves the panel hidden and empty.
            tabControl_SPList.Visible = false;

            dataGridView_SPListItem.DataSource = null;

            comboBox_SPList_2.Items.Clear();

            // The kind is the text before the first '^'; nodes whose tag is empty or a bare
            // service GUID match no case.
            string myNodeTag = SPMtreeView.SelectedNode.Tag.ToString().Split('^')[0];
            switch (myNodeTag)
            {
                case "SPList":  //SPList 노드일 경우
                    // From here on, loading and editing items use this node's tag
                    // (kind^site^web^list), even if the tree selection later moves.
                    myListNode = SPMtreeView.SelectedNode;
                    tabControl_SPList.Visible = true;
                    tabControl_SPList.Dock = DockStyle.Fill;
                    break;

                case "SPDocLib":  //SPDocLib 노드일 경우
                    myListNode = SPMtreeView.SelectedNode;
                    tabControl_SPList.Visible = true;
                    tabControl_SPList.Dock = DockStyle.Fill;

                    break;
            }
        }

        //트리뷰에서 + 버튼을 눌렀을 경우
        void SPMtreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Only a node whose first child is the placeholder is loaded; once the placeholder is
            // cleared, later expansions of the same node do nothing, so children are read once per
            // tree build.
            if (e.Node.Nodes.Count > 0 && e.Node.Nodes[0].Text == "작업중입니다.")//추가된 노드가 더미노드일 경우
            {
                //더미노드 삭재
                e.Node.Nodes.Clear();

                //선택된 노드를 지정
                this.SPMtreeView.SelectedNode = e.Node;

                //SharePoint 2010 고유 노드
                switch (SPMtreeView.SelectedNode.Text)
                {
                    // AddNewNode adds children under SelectedNode, which is why the expanded node
                    // is selected first; this switch matches fixed node texts and returns, and the
                    // one below matches tag kinds.
                    case "SPWebServices":  //SPWebServices 노드일 경우
                        foreach (SPService service in this.myfarm.Services)
                        {
                            if (service is SPWebService)
                            {
                                // Web service nodes carry the bare service GUID as their tag,
                                // which the web application case and the SPWebApp parent lookup
                                // parse back.
                                this.AddNewNode(service.TypeName, service.Id.ToString(), true);
                            }
                        }
                        return;

                    case "SPServices":  //SPServices 노드일 경우
                        foreach (SPService service in this.myfarm.Services)
                        {
                            if (!(service is SPWebService))
                            {
                                // Other services and servers get empty tags plus a placeholder, so
                                // expanding them clears the placeholder and adds nothing.
                                this.AddNewNode(service.TypeName, "", true);
                            }
                        }
                        return;

                    case "Servers":  //Servers 노드일 경우
                        foreach (SPServer server in this.myfarm.Servers)
                        {
                            this.AddNewNode(server.DisplayName, "", true);
                        }
                        return;

                    // Only a web service node whose text is this type name expands into web
                    // applications; its tag is the service GUID used as the key into the farm's
                    // services.
                    case "Microsoft SharePoint Foundation Web Application":
                        //보유한 Services로 부터 웹어플리케이션을 읽어와서 표시
                        SPWebService wbs = (SPWebService)myfarm.Services[new System.Guid(this.SPMtreeView.SelectedNode.Tag.ToString())];

                        foreach (SPWebApplication _WebApp in wbs.WebApplications)
                        {
                            // Web application tags are SPWebApp^appGuid; the service GUID is not
                            // repeated, so it is read back from the parent node's tag.
                            this.AddNewNode(_WebApp.Name,"SPWebApp^" + _WebApp.Id.ToString(), true);
                        }
                        return;
                }

                string myNodeTag = SPMtreeView.SelectedNode.Tag.ToString().Split('^')[0];
                switch (myNodeTag)
                {
                    case "SPWebApp":   //SPWebApp 노드일 경우
                        // Finds the service through the parent node, then the web application by
                        // the GUID after '^'.
                        SPWebService wsv = (SPWebService)this.myfarm.Services[new System.Guid(SPMtreeView.SelectedNode.Parent.Tag.ToString())];
                        SPWebApplication _wApp = wsv.WebApplications[new System.Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1])];

                        foreach (SPSite _Site in _wApp.Sites)
                        {
                            // Only the URL and site GUID are kept, so each enumerated site is
                            // disposed right after its node is added; later expansions reopen
                            // sites by GUID.
                            this.AddNewNode(_Site.Url, "SPSite^" + _Site.ID.ToString(), true);
                            _Site.Dispose();
                        }
                        break;

                    case "SPSite":   //SPSite 노드일 경우
                        SPSite myCurrentSite4 = new SPSite(new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1]));
                        SPWeb myCurWeb4 = myCurrentSite4.RootWeb;
                        // A site node gets one child, its root web, tagged SPWeb^siteGuid^webGuid.
                        this.AddNewNode(myCurWeb4.Title, "SPWeb^" + myCurrentSite4.ID.ToString() + "^" + myCurWeb4.ID.ToString(), true);
                        // Disposing the site also releases its RootWeb.
                        myCurrentSite4.Dispose();

                        break;

                    case "SPWeb":   //SPWeb 노드일 경우


                        SPSite myCurrentSite = new SPSite(new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1]));
                        SPWeb myCurWeb = myCurrentSite.AllWebs[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[2])];

                        // Lists and Sites copy the same site and web GUIDs under different kinds,
                        // so each can be expanded on its own.
                        this.AddNewNode("Lists", "SPLists^" + myCurrentSite.ID.ToString() + "^" + myCurWeb.ID.ToString(), true);
                        this.AddNewNode("Sites", "SPWebs^" + myCurrentSite.ID.ToString() + "^" + myCurWeb.ID.ToString(), true);
                        myCurWeb.Dispose();
                        myCurrentSite.Dispose();

                        break;

                    case "SPLists":
                        SPSite myCurrentSite2 = new SPSite(new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1]));
                        SPWeb myCurWeb2 = myCurrentSite2.AllWebs[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[2])];
                        foreach (SPList myList in myCurWeb2.Lists)
                        {
                            // The product is 1 only for a hidden list while the hide option is
                            // ticked: Hidden true (1) times Checked true (1) gives 1 and the list
                            // is skipped; with the option cleared the product is 0 and every list
                            // is shown.
                            if (Convert.ToInt32(myList.Hidden) * Convert.ToInt32(this.ToolStripMenuItem2_1_1.Checked) == 0)
                            {
                                //Hidden List가 보이는 옵션일 경우나 숨김 List일 때 표시
                                //문서라이브러리 계열은 Nodetype을 SPDocLib으로 지정
                                if (myList.BaseTemplate == SPListTemplateType.DocumentLibrary ||
                                    myList.BaseTemplate == SPListTemplateType.HomePageLibrary ||
                                    myList.BaseTemplate == SPListTemplateType.PictureLibrary ||
                                    myList.BaseTemplate == SPListTemplateType.ThemeCatalog ||
                                    myList.BaseTemplate == SPListTemplateType.WebPageLibrary ||
                                    myList.BaseTemplate == SPListTemplateType.WebPartCatalog ||
                                    myList.BaseTemplate == SPListTemplateType.ListTemplateCatalog ||
                                    myList.BaseTemplate == SPListTemplateType.MasterPageCatalog)
                                {
                                    // List nodes get four-part tags and no placeholder, so they
                                    // have no children to expand; a double-click opens them
                                    // instead.
                                    this.AddNewNode(myList.Title, "SPDocLib^" + myCurrentSite2.ID.ToString() + "^" + myCurWeb2.ID.ToString() + "^" + myList.ID.ToString(), false);

                                }
                                else
                                {
                                    this.AddNewNode(myList.Title, "SPList^" + myCurrentSite2.ID.ToString() + "^" + myCurWeb2.ID.ToString() + "^" + myList.ID.ToString(), false);
                                }
                            }
                        }
                        myCurWeb2.Dispose();
                        myCurrentSite2.Dispose();

                        break;

                    case "SPWebs":   //SPWebs 노드일 경우
                        SPSite myCurrentSite3 = new SPSite(new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1]));
                        SPWeb myCurWeb3 = myCurrentSite3.AllWebs[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[2])];
                        foreach (SPWeb myWeb in myCurWeb3.Webs)
                        {
                            // Subweb nodes use the same SPWeb tag form as a root web, so expanding
                            // one again yields its own Lists and Sites.
                            this.AddNewNode(myWeb.Title, "SPWeb^" + myCurrentSite3.ID.ToString() + "^" + myWeb.ID.ToString(), true);
                            myWeb.Dispose();
                        }
                        myCurWeb3.Dispose();
                        myCurrentSite3.Dispose();

                        break;

                    case "SPDocLib":   //SPDocLib 노드일 경우
                        SPSite myCurrentSite5 = new SPSite(new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1]));
                        SPWeb myCurWeb5 = myCurrentSite5.AllWebs[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[2])];
                        SPList myCurList = myCurWeb5.Lists[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[3])];
                        break;

                    case "SPList":   //SPList 노드일 경우
                        SPSite myCurrentSite6 = new SPSite(new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[1]));
                        SPWeb myCurWeb6 = myCurrentSite6.AllWebs[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[2])];
                        SPList myCurList2 = myCurWeb6.Lists[new Guid(SPMtreeView.SelectedNode.Tag.ToString().Split('^')[3])];
                        break;
                    default:
                        break;
                }
            }
        }
        //트리 초기화
        private void ToolStripMenuItem1_2_Click(object sender, EventArgs e)
        {
            // Removes all nodes, placeholders included; the farm root comes back only through the
            // start menu item, and myListNode keeps the last opened list.
            this.SPMtreeView.Nodes.Clear();
        }
        // 특정 노드의 하위 노드 생성(사이트 네비게이션에서 쓰임
        private TreeNode AddNewNode(string _nodeName, string myTag, bool addSubnode)
        {
            // Adds under the currently selected node, so callers must select the parent first;
            // addSubnode adds the placeholder that makes the node expandable and lazily loaded.
            TreeNode _node = new TreeNode(_nodeName);
            _node.Tag = myTag;
            this.SPMtreeView.SelectedNode.Nodes.Add(_node);

            //문서라이브러리 등 8개 리스트는 지정하지 않음
            if (addSubnode)
            {
                this.AddDefaultSubNode(_node);
            }
            return _node;
        }
        // 트리가 처음 시작되어 최초 노드를 지정
        private TreeNode AddNewNode(string _nodeName, TreeNodeCollection _nodeCol, bool addSubnode)
        {
            // Used for the fixed root nodes; they get an empty tag, so the tree handlers identify
            // them by text.
            TreeNode _node = new TreeNode(_nodeName);
            _node.Tag = "";
            _nodeCol.Add(_node);
            if (addSubnode)
            {
                this.AddDefaultSubNode(_node);
            }

            return _node;
        }
        // 트리 최초 시작시에 더미노드를 지정
        private void AddDefaultSubNode(TreeNode _node)
        {
            // AfterExpand compares against this exact text to tell an unloaded node from a loaded
            // one, so both strings must stay identical.
            TreeNode _defNode = new TreeNode("작업중입니다.");
            _node.Nodes.Add(_defNode);
        }

        //Hidden List 표시 체크박스
        private void ToolStripMenuItem2_1_1_CheckedChanged(object sender, EventArgs e)
        {
            // The option is read only when a Lists node is expanded, so nodes already loaded keep
            // their old filtering.
            MessageBox.Show("트리메뉴를 초기화해야 적용됩니다.");
        }
        #endregion
        /// <summary>
        /// Needs myListNode set by a double-click. Queries the opened list, binds the result to the
        /// grid, then refills the field combo from the result's column names, so the first load of
        /// a list is always unfiltered.
        /// </summary>
        private void SPList_GetItem_Click(object sender, EventArgs e)
        {
            // The opened list or library node's tag has four parts.
            SPSite curr_Site = new SPSite(new Guid(myListNode.Tag.ToString().Split('^')[1]));
            SPWeb curr_Web = curr_Site.AllWebs[new Guid(myListNode.Tag.ToString().Split('^')[2])];
            SPList curr_List = curr_Web.Lists[new Guid(myListNode.Tag.ToString().Split('^')[3])];

            // RowLimit below uses uint.Parse, so text that is not a non-negative whole number
            // throws before any query runs.
            SPQuery curr_sq = new SPQuery();

            // Any empty part of the filter leaves Query empty, which fetches items without a
            // condition, up to the row limit.
            if (comboBox_SPList_2.SelectedItem == null || comboBox_SPList_2.SelectedItem.ToString() == "" || comboBox_SPList_3.Text == "" || textBox_SPList_1.Text == "")
            {
                //쿼리 정보가 누락되어 있을경우
                curr_sq.Query = "";
            }
            else
            {
                // The chosen column name is looked up as an internal field name, and its
                // SPFieldType name, for example Text or Number, becomes the CAML Value Type.
                string mycurr_SPList_FieldType = curr_List.Fields.GetFieldByInternalName(comboBox_SPList_2.SelectedItem.ToString()).Type.ToString();
                // The comparison element is fixed as Eq; SecurityElement.Escape turns characters
                // such as <, > and & in the typed value into XML entities so the CAML stays well
                // formed.
                curr_sq.Query = "<Where><Eq><FieldRef Name='" + comboBox_SPList_2.SelectedItem.ToString() + "' /><Value Type='" + mycurr_SPList_FieldType + "'>" + System.Security.SecurityElement.Escape(textBox_SPList_1.Text) + "</Value></Eq></Where>";
            }

            // The cap is the chosen list entry (1000, 100 or 10) or a number typed in.
            curr_sq.RowLimit = uint.Parse(comboBox_SPList_1.Text);

            DataTable dt = curr_List.GetItems(curr_sq).GetDataTable();

            if (dt != null)
            {
                this.dataGridView_SPListItem.DataSource = dt;
                // Columns come from the DataTable, including the ID column that GetCheckedItemIDs
                // reads; the designer's check column stays in the grid beside them.
                dataGridView_SPListItem.AutoGenerateColumns = true;
                dataGridView_SPListItem.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

                // Replacing the field list clears the selection, so a load after a filtered one is
                // unfiltered unless a field is chosen again.
                this.comboBox_SPList_2.Items.Clear();
                this.comboBox_SPList_2.SelectedItem = null;

                foreach (DataColumn curr_dc in dt.Columns)
                {
                    this.comboBox_SPList_2.Items.Add(curr_dc.ColumnName);
                }
            }
            else
            {
                // When GetDataTable gives null the grid is emptied, and the field combo keeps its
                // previous entries.
                this.dataGridView_SPListItem.DataSource = null;
            }
            curr_Web.Dispose();
            curr_Site.Dispose();
        }

        private void SPList_ChangeFieldValue_Click(object sender, EventArgs e)
        {
            // IDs come from the checked grid rows; the dialog receives them with the opened list's
            // GUIDs and the state of the Hidden Field option.
            string[] checkedItemIDs = this.GetCheckedItemIDs();

            if (checkedItemIDs.Length == 0)
            {
                MessageBox.Show("선택된 아이템이 없습니다.");
            }
            else
            {
                // Site, web and list IDs are taken from the opened list node's tag, the list the
                // grid was loaded from.
                SPMData_ItemCollection itemSet = new SPMData_ItemCollection(myListNode.Tag.ToString().Split('^')[1], myListNode.Tag.ToString().Split('^')[2], myListNode.Tag.ToString().Split('^')[3], checkedItemIDs);
                Form_SPList_ChangeFieldValue ChgForm = new Form_SPList_ChangeFieldValue(itemSet, this.ToolStripMenuItem2_1_2.Checked);
                ChgForm.StartPosition = FormStartPosition.CenterParent;
                ChgForm.Owner = this;
                if (ChgForm.ShowDialog() == DialogResult.OK)
                {
                    // After an OK result the grid is cleared, so stale values are not shown until
                    // items are fetched again.
                    dataGridView_SPListItem.DataSource = null;
                }
            }
        }

        // 체크된 아이템의 ID 목록 (필드값 변경, 복사하기에서 쓰임)
        private string[] GetCheckedItemIDs()
        {
            // Rows are visited in grid order, so IDs come out in that order; every checked row
            // needs an ID cell, which the item DataTable supplies.
            List<string> mylist = new List<string>();


            foreach (DataGridViewRow MygdvRow in dataGridView_SPListItem.Rows)
            {
                if (IsItemChecked(MygdvRow))
                {
                    mylist.Add(MygdvRow.Cells["ID"].Value.ToString());
                }
            }

            return mylist.ToArray();
        }

        private static bool IsItemChecked(DataGridViewRow MygdvRow)
        {
            // The cell value is null until the box is first set, and a bool true prints as "True",
            // so only rows set to true count.
            return MygdvRow.Cells["Column_Check_1"].Value != null && MygdvRow.Cells["Column_Check_1"].Value.ToString() == "True";
        }

        private void SPList_CopyItem_Click(object sender, EventArgs e)
        {
            string[] checkedItemIDs = this.GetCheckedItemIDs();

            if (checkedItemIDs.Length == 0)
            {
                MessageBox.Show("선택된 아이템이 없습니다.");
            }
            else
            {
                // Builds the same kind of item set as the field-change path, but the copying
                // happens here directly.
                SPMData_ItemCollection itemSet = new SPMData_ItemCollection(myListNode.Tag.ToString().Split('^')[1], myListNode.Tag.ToString().Split('^')[2], myListNode.Tag.ToString().Split('^')[3], checkedItemIDs);

                //같은 리스트에 새 아이템을 만들고 편집 가능한 필드값을 복사
                foreach (string myItemID in itemSet.ItemIDs)
                {
                    // Each copy is a new item in the same list; only fields that
                    // SPMData.IsFieldEditableInSP2010 accepts are copied, by internal name, and
                    // Update saves each copy before the next one starts.
                    SPListItem srcItem = itemSet.list.GetItemById(int.Parse(myItemID));
                    SPListItem newItem = itemSet.list.AddItem();
                    foreach (SPField myField in itemSet.list.Fields)
                    {
                        if (SPMData.IsFieldEditableInSP2010(myField))
                        {
                            newItem[myField.InternalName] = srcItem[myField.InternalName];
                        }
                    }
                    newItem.Update();
                }

                // As after a field change, the user reloads to see the copies.
                dataGridView_SPListItem.DataSource = null;
            }
        }

        private void SPList_selectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow MygdvRow in dataGridView_SPListItem.Rows)
            {
                // Sets the check cell of every row, including rows never ticked, whose cells start
                // as null.
                MygdvRow.Cells["Column_Check_1"].Value = true;
            }
        }

        private void SPList_selectReverse_Click(object sender, EventArgs e)
        {
            //체크되지 않은 행은 체크, 체크된 행은 해제
            foreach (DataGridViewRow MygdvRow in dataGridView_SPListItem.Rows)
            {
                // IsItemChecked treats null as unchecked, so rows never touched become checked.
                MygdvRow.Cells["Column_Check_1"].Value = !IsItemChecked(MygdvRow);
            }
        }
    }
}
