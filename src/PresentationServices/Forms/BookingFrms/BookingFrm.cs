/*
 * Declares an empty DevExpress form for bookings whose constructor only builds the designer
 * layout.
 */
using System.Windows.Forms;
using TVAMS.DataTranslationServices.DT;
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
