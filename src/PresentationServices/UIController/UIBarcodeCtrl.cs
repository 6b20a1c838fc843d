using System;
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.PresentationServices.UIController
{
    //records the day the scanned book schedules were received
    public class UIBarcodeCtrl
    {
        //the last input in one line for BarCodeFrm.Status_linkLabel ("text<T>start<T>length"):
        //the codes not found linked, else the count recorded; "" when no code was entered
        public string Summary { get; private set; }

        //each non-empty line is a book schedule code; returns the status text
        public string InputBarcode(string barcode, DateTime registerDate, int kind)
        {
            List<string> recorded = new List<string>();
            List<string> notFound = new List<string>();
            foreach (string line in barcode.Split('\n'))
            {
                string code = line.Trim();
                if (code != "")
                    (BookSchedulerDT.SetRegisterDate(code, kind, registerDate.Date) ? recorded : notFound).Add(code);
            }
            string status = string.Format("Đã ghi ngày nhận lịch {0:dd/MM/yyyy} cho {1} lịch book", registerDate, recorded.Count);
            if (recorded.Count > 0)
                status += ":\r\n" + string.Join("\r\n", recorded);
            if (notFound.Count > 0)
                status += string.Format("\r\nKhông tìm thấy {0} mã:\r\n{1}", notFound.Count, string.Join("\r\n", notFound));
            string text = notFound.Count > 0 ? "Không tìm thấy: " : "Đã ghi lịch book: ";
            string linked = notFound.Count > 0 ? string.Join(", ", notFound) : recorded.Count.ToString();
            Summary = recorded.Count + notFound.Count == 0 ? "" : string.Format("{0}{1}<T>{2}<T>{3}", text, linked, text.Length, linked.Length);
            return status;
        }
    }
}
