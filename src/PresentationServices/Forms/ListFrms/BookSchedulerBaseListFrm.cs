using System;
using System.Data;
using System.Drawing;
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.baseForms;
using TVAMS.PresentationServices.Forms.DetailFrms;
using TVAMS.PresentationServices.UIController;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    //the book schedules of one AdType.Kind; their register dates come from the barcode window
    public partial class BookSchedulerBaseListFrm : BaseListFrm
    {
        private UIBarcodeCtrl _uICtrl = new UIBarcodeCtrl();
        private int _kind;
        protected BarCodeFrm _barCodeFrm;

        protected BookSchedulerBaseListFrm(int kind)
        {
            InitializeComponent();
            //the base form was scaled to the font before the button was added
            simpleButton_Barcode.Scale(new SizeF(ClientSize.Width / 555F, ClientSize.Height / 432F));
            _kind = kind;
        }

        protected override DataTable GetData()
        {
            return BookSchedulerDT.GetList(_kind);
        }

        //opens _barCodeFrm on this list
        protected virtual void DisplayBarCodeFrm()
        {
        }

        private void simpleButton_Barcode_Click(object sender, EventArgs e)
        {
            DisplayBarCodeFrm();
        }

        internal void InputBarcode()
        {
            _barCodeFrm.Status = _uICtrl.InputBarcode(_barCodeFrm.Barcode, _barCodeFrm.RegisterDate, _kind);
            _barCodeFrm.Status_linkLabel = _uICtrl.Summary;
            RefreshData();
        }
    }
}
