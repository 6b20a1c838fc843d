namespace TVAMS.PresentationServices.Forms
{
    //Name: the column, Code: the comparison operator, DefaultValue: the value
    public class SearchFilter
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string DefaultValue { get; set; }
    }
}
