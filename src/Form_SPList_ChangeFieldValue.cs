/*
 * Lets the user write one typed value into one field of every item in an item set. The constructor
 * offers the internal names of the fields that SPMData.IsFieldEditableInSP2010 accepts, leaving
 * out hidden ones when asked. OK then loads, sets and saves each item by ID and sets DialogResult
 * to OK, which closes the dialog when it is shown modally.
 */
using System;
using System.Windows.Forms;
using Microsoft.SharePoint;

namespace SPMonster2010
{
    public partial class Form_SPList_ChangeFieldValue : Form
    {
        SPMData_ItemCollection myItemSet;

        public Form_SPList_ChangeFieldValue(SPMData_ItemCollection itemSet, bool hideHiddenFields)
        {
            InitializeComponent();
            this.myItemSet = itemSet;

            //SPMonster에서 편집 가능한 필드만 표시 (Hidden Field 숨김일 때는 숨김 필드 제외)
            foreach (SPField myField in itemSet.list.Fields)
            {
                if (SPMData.IsFieldEditableInSP2010(myField) && !(hideHiddenFields && myField.Hidden))
                {
                    this.comboBox_ChangeField_1.Items.Add(myField.InternalName);
                }
            }
        }

        //선택된 아이템마다 필드값을 바꾸어 저장
        private void ChangeField_OK_Click(object sender, EventArgs e)
        {
            if (this.comboBox_ChangeField_1.SelectedItem == null)
            {
                MessageBox.Show("선택된 필드가 없습니다.");
                return;
            }

            foreach (string myItemID in this.myItemSet.ItemIDs)
            {
                SPListItem myItem = this.myItemSet.list.GetItemById(int.Parse(myItemID));
                // The text box's string is stored as it is, whatever the field's type.
                myItem[this.comboBox_ChangeField_1.SelectedItem.ToString()] = this.textBox_ChangeField_1.Text;
                myItem.Update();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
