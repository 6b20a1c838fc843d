/*
 * Two list screens over book schedules that differ only in the kind passed to the base form, their
 * caption and the barcode form they open.
 */
using TVAMS.DataTranslationServices.DT;
using TVAMS.PresentationServices.Forms.DetailFrms;

namespace TVAMS.PresentationServices.Forms.ListFrms
{
    public class BookSchedulerListFrm : BookSchedulerBaseListFrm
    {
        public BookSchedulerListFrm() : base(BookSchedulerDT.KIND_QUANGCAO)
        {
            Text = "Lịch book quảng cáo";
        }

        protected override void DisplayBarCodeFrm()
        {
            // The field is assigned inside using, so it refers to a disposed form once Display
            // returns.
            using (_barCodeFrm = new BarCodeFrm())
                _barCodeFrm.Display(this);
        }
    }

    public class BookSchedulerQuangBaListFrm : BookSchedulerBaseListFrm
    {
        public BookSchedulerQuangBaListFrm() : base(BookSchedulerDT.KIND_QUANGBA)
        {
            Text = "Lịch book quảng bá";
        }

        protected override void DisplayBarCodeFrm()
        {
            using (_barCodeFrm = new BarCodeFrm())
                _barCodeFrm.Display(this);
        }
    }
}
