using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Validation;
using Nano.Utils.Common.Validation;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// Base of the editable model entities: change notification, and validation by their data
    /// annotations whose findings are kept as <see cref="ValidationMessage"/>s until the next
    /// <see cref="Validate"/>.
    /// </summary>
    public abstract class DataModelValidationBase : INotifyPropertyChanged
    {
        private List<ValidationMessage> _messages = new List<ValidationMessage>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The services the host offers to validators through the validation context, e.g. an
        /// <see cref="ISemConfigurationService"/>. Null when the host offers none.
        /// </summary>
        public static IServiceProvider ValidationServices { get; set; }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Runs every validation attribute of this object, keeps the findings, then validates the
        /// owner through <see cref="ValidateParent"/>.
        /// </summary>
        public void Validate()
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(this, new ValidationContext(this, ValidationServices, null), results, true);
            _messages = results.SelectMany(ToMessages).ToList();
            ValidateParent();
        }

        public virtual IEnumerable<ValidationMessage> GetErrorsAndWarnings()
        {
            return _messages;
        }

        public virtual bool HasErrors
        {
            get { return _messages.Any(message => message.MessageType == MessageType.Error); }
        }

        /// <summary>
        /// Validates the object that owns this one; nothing by default.
        /// </summary>
        public virtual void ValidateParent()
        {
        }

        private IEnumerable<ValidationMessage> ToMessages(ValidationResult result)
        {
            // Validators that report several findings at once hand them over in an
            // AggregateValidationResult; any other result is one error.
            if (result is AggregateValidationResult aggregate)
            {
                return aggregate.ValidationMessages;
            }

            return new[] { new ValidationMessage(MessageType.Error, this, result.MemberNames.FirstOrDefault(), result.ErrorMessage) };
        }
    }

    /// <summary>
    /// Base of the model's value-like (complex) types: change notification.
    /// </summary>
    public abstract class DataModelValueTypeValidationBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
