using System.Windows.Forms;
using TVAMS.PresentationServices.VisualSupportServices;
using TVAMS.DataTranslationServices.DT;
using TVAMS.BusinessLogicServices.BR;
using TVAMS.DataTranslationServices.DTO;
using DevExpress.XtraEditors;
using TVAMS.PresentationServices.Forms.ListFrms;

namespace TVAMS.PresentationServices.Forms.BookingFrms
{
    public partial class BookingFrm : XtraForm
    {
        public BookingFrm()
        {
            InitializeComponent();
        }
    }
}
