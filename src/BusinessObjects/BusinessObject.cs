/*
 * Base for objects that carry validation rules: subclasses register BusinessRule instances with
 * AddRule, and Validate runs every rule against a DTO and refills ValidationErrors, so a caller
 * can show why a write was refused.
 */
using System.Collections.Generic;
using TVAMS.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects
{
    public abstract class BusinessObject
    {
        private List<BusinessRule> _businessRules = new List<BusinessRule>();
        private IList<string> _validationErrors = new List<string>();

        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }

        protected void AddRule(BusinessRule rule)
        {
            _businessRules.Add(rule);
        }

        //checks every rule on the DTO; the messages of the broken ones go to ValidationErrors
        public bool Validate(ObjectDTO dto)
        {
            // Cleared first so the list holds only the failures of this call, not those of an
            // earlier one.
            _validationErrors.Clear();
            foreach (BusinessRule rule in _businessRules)
            {
                if (!rule.Validate(dto))
                    _validationErrors.Add(rule.ErrorMessage);
            }
            return _validationErrors.Count == 0;
        }
    }
}
