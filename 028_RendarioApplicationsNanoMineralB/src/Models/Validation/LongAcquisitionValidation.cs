/*
 * A validation attribute for RuleSet objects. When LongAcquisition is on,
 * LongAcquisitionMinimumPhotons must be above zero; otherwise it returns an
 * AggregateValidationResult with one error naming the mineral.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Nano.Utils.Common.Validation;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Validation
{
    public class LongAcquisitionValidation : ValidationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Checks the containing object rather than value, so the attribute gives the same
            // result on any RuleSet member. On any other type it throws instead of returning a
            // failure.
            var rs = validationContext.ObjectInstance as RuleSet;
            if (rs == null)
            {
                throw new ArgumentException("LongAcquisitionValidation can only validate on object type RuleSet");
            }

            // Enforced only when long acquisition is on: the count must be more than zero.
            if (rs.LongAcquisition && rs.LongAcquisitionMinimumPhotons <= 0)
            {
                // Mineral.Name is read only here, on failure. With LongAcquisition on, a count of
                // 0 fails and 1 passes; with it off, any count passes.
                return new AggregateValidationResult(new List<ValidationMessage> {
                    new ValidationMessage(MessageType.Error, validationContext.ObjectInstance, validationContext.MemberName, "Long acquisition minimum x-ray count for mineral " + rs.Mineral.Name + " must be > 0")
                });
            }

            return System.ComponentModel.DataAnnotations.ValidationResult.Success;
        }
    }
}
