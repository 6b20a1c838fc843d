/*
 * Controller must be set before Load for the list to fill; otherwise call RefreshList once it is
 * set. Add puts a blank DTO of the controller's type into the property grid and sets _adding. Edit
 * loads the object for the selected row and clears _adding. Save then calls the controller's Add
 * or Update to match. Every outcome goes through ShowResult, which on success clears the editor
 * and reloads the grid, and on failure shows the controller's ValidationErrors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TVAMS.BusinessServices.UCController;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.PresentationServices.Forms;

namespace TVAMS.PresentationServices.UserControls
{
    //lists, adds, edits, deletes and searches the objects of a manage controller
    public partial class ManageInfoUserCtrl : UserControl
    {
        private UCManageInfoCtrl _controller;
        /// <summary>
        /// Set by the Add and Edit buttons and read by Save, which chooses between the controller's
        /// Add and Update from it.
        /// </summary>
        private bool _adding;

        public ManageInfoUserCtrl()
        {
            InitializeComponent();
        }

        public UCManageInfoCtrl Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }

        //an array of the controller's DTO type, so the grid shows its properties
        private void ShowList(IList<ObjectDTO> list)
        {
            // Array.SetValue throws if an item is not of the controller's DTO type. An empty list
            // gives a zero-length array and an empty grid.
            Array items = Array.CreateInstance(_controller.GetDTOType(), list.Count);
            for (int i = 0; i < list.Count; i++)
                items.SetValue(list[i], i);
            dataGridView_List.DataSource = items;
        }

        public void RefreshList()
        {
            // A ParentID of Guid.Empty means no parent filter; any other value lists only the
            // objects under that parent.
            ShowList(_controller.ParentID == Guid.Empty ? _controller.GetDTOList() : _controller.GetDTOListByParentID(_controller.ParentID));
        }

        private ObjectDTO SelectedDTO
        {
            // The row's DataBoundItem is the array element placed there by ShowList. It comes back
            // null when there is no current row or the item is not an ObjectDTO.
            get { return dataGridView_List.CurrentRow == null ? null : dataGridView_List.CurrentRow.DataBoundItem as ObjectDTO; }
        }

        private void ShowResult(bool ok, string okMessage)
        {
            // On success the property grid is emptied, so a second Save reports that Add or Edit
            // must come first instead of submitting the same object again.
            if (ok)
            {
                memoEdit_Message.Text = okMessage;
                propertyGrid_Edit.SelectedObject = null;
                RefreshList();
            }
            else
                memoEdit_Message.Text = _controller.ValidationErrors.Count > 0
                    ? string.Join(Environment.NewLine, new List<string>(_controller.ValidationErrors).ToArray())
                    : "Không thực hiện được.";
        }

        private void ManageInfoUserCtrl_Load(object sender, EventArgs e)
        {
            // Without a controller the grid stays empty and no exception is raised.
            if (_controller != null)
                RefreshList();
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // Blank or all-space text clears the code label and restores the full list.
            string txt = textBox_Search.Text.Trim();
            if (txt == "")
            {
                labelControl_FullCode.Text = "";
                RefreshList();
                return;
            }
            string fullCode = _controller.GetFullCode(txt);
            // An empty result from GetFullCode shows "not found", but the search below still runs.
            labelControl_FullCode.Text = fullCode == "" ? "Không tìm thấy." : fullCode;
            // Builds one LIKE filter on Code with the typed text as a prefix pattern; for example,
            // typing "QC" sends "QC%".
            SearchFilter filter = new SearchFilter();
            filter.Name = "Code";
            filter.Code = "LIKE";
            filter.DefaultValue = txt + "%";
            ShowList(_controller.Search(new List<SearchFilter>(new SearchFilter[] { filter })));
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            // Needs a DTO type with a public parameterless constructor. Every string property then
            // starts as "" instead of null.
            object dto = Activator.CreateInstance(_controller.GetDTOType());
            foreach (PropertyInfo property in dto.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string))
                    property.SetValue(dto, "", null);
            }
            _adding = true;
            propertyGrid_Edit.SelectedObject = dto;
            memoEdit_Message.Text = "Nhập thông tin mới rồi bấm Lưu.";
        }

        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            if (SelectedDTO == null)
            {
                memoEdit_Message.Text = "Chọn một dòng trong danh sách.";
                return;
            }
            _adding = false;
            // Edits the object the controller returns for the selected row's ID, not the grid's
            // own element.
            propertyGrid_Edit.SelectedObject = _controller.GetByID(SelectedDTO.ID);
            memoEdit_Message.Text = "Sửa thông tin rồi bấm Lưu.";
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // Null when neither Add nor Edit has loaded an object, or after a successful save has
            // cleared the grid.
            ObjectDTO dto = propertyGrid_Edit.SelectedObject as ObjectDTO;
            if (dto == null)
            {
                memoEdit_Message.Text = "Bấm Thêm hoặc Sửa trước.";
                return;
            }
            // Clears earlier errors, so ShowResult shows only the errors from this call.
            _controller.ValidationErrors.Clear();
            if (_adding)
                ShowResult(_controller.Add(dto), "Đã thêm.");
            else
                ShowResult(_controller.Update(dto), "Đã sửa.");
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            if (SelectedDTO == null)
            {
                memoEdit_Message.Text = "Chọn một dòng trong danh sách.";
                return;
            }
            _controller.ValidationErrors.Clear();
            // On success the list is reloaded, and the deleted row disappears from it.
            ShowResult(_controller.Delete(SelectedDTO.ID), "Đã xóa.");
        }
    }
}
