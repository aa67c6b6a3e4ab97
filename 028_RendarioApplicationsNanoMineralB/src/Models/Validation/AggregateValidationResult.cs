/*
 * A ValidationResult that carries a collection of ValidationMessage objects, taking its member
 * names from each message's PropertyName.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Nano.Utils.Common.Validation;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Validation
{
    public class AggregateValidationResult : System.ComponentModel.DataAnnotations.ValidationResult
    {
        /// <summary>
        /// The messages are enumerated once here to build the member names and then stored as
        /// given. A lazily built sequence is therefore enumerated again whenever ValidationMessages
        /// is read.
        /// </summary>
        public AggregateValidationResult(IEnumerable<ValidationMessage> validationMessages)
            : base("If this field is empty, the validation system discard this object", 
                validationMessages.Select(vm => vm.PropertyName).ToList())
        {
            ValidationMessages = validationMessages;
        }

        public IEnumerable<ValidationMessage> ValidationMessages { get; set; }
    }
}
