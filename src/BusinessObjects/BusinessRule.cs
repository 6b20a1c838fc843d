/*
 * Base for one check on one named property: the name is kept, a default message is built from it,
 * and subclasses implement Validate for a business object or a DTO, reading the value by
 * reflection.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects
{
    public abstract class BusinessRule
    {
        private string _propertyName;

        public BusinessRule(string propertyName)
        {
            _propertyName = propertyName;
            // For example the name Code gives "Code is not valid"; callers may replace it through
            // the setter.
            ErrorMessage = propertyName + " is not valid";
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// In both overloads the name must match a public property exactly, since GetProperty is
        /// case-sensitive and returns null for an unknown name, which then throws on GetValue.
        /// </summary>
        protected object GetPropertyValue(BusinessObject businessObject)
        {
            return businessObject.GetType().GetProperty(_propertyName).GetValue(businessObject, null);
        }

        protected object GetPropertyValue(ObjectDTO dtoObject)
        {
            return dtoObject.GetType().GetProperty(_propertyName).GetValue(dtoObject, null);
        }

        public abstract bool Validate(BusinessObject businessObject);

        public abstract bool Validate(ObjectDTO dtoObject);
    }
}
