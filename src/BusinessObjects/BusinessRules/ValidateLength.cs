/*
 * Validation rule that passes when a property's value, taken as text, has a length within an
 * inclusive range, with the same check for business objects and for data transfer objects.
 */
using DataAccessServices;
using BusinessObjects;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects.BusinessRules
{
    public class ValidateLength : BusinessRule
    {
        private int _min, _max;

        public ValidateLength(string propertyName, int min, int max)
            : base(propertyName)
        {
            _min = min;
            _max = max;
            ErrorMessage = propertyName + " must be between " + _min.ToString() + " and " + _max.ToString() + " characters long.";
        }

        public ValidateLength(string propertyName, string description, int min, int max)
            : this(propertyName, min, max)
        {
            ErrorMessage = description + " phải có độ dài trong khoảng " + _min.ToString() + " đến " + _max.ToString() + " ký tự.";
        }

        public override bool Validate(BusinessObject businessObject)
        {
            // A null value counts as an empty string of length 0, so it passes only when _min is 0
            // or less; with min 1 and max 5, "abc" has length 3 and passes.
            int strLength = (this.GetPropertyValue(businessObject) ?? "").ToString().Length;
            return ((strLength >= _min) && (strLength <= _max));
        }

        public override bool Validate(ObjectDTO dtoObject)
        {
            int strLength = (this.GetPropertyValue(dtoObject) ?? "").ToString().Length;
            return ((strLength >= _min) && (strLength <= _max));
        }       
    }
}
