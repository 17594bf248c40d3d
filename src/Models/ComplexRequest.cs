/*
 * Defines the request bound from the query string and its rules: both properties are required, and
 * Validate yields up to two further failures lazily, each tagged with its property name so the
 * error lands under that key in ModelState.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace YieldExample.Models
{
    public class ComplexRequest : IValidatableObject
    {
        [Required]
        public string SomeProperty { get; set; }
        [Required]
        public string SomeProperty2 { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // For example, a 9-character value fails this check, while 10 characters pass.
            if (SomeProperty.Length < 10)
            {
                yield return new ValidationResult("SomeProperty: length validation triggered.", new[] { "SomeProperty" });
            }

            // StartsWith(string) is case-sensitive, so a value such as "Zebra" fails.
            if (!SomeProperty2.StartsWith("z"))
            {
                yield return new ValidationResult("SomeProperty2: does not start with 'z'.", new[] { "SomeProperty2" });
            }
        }
    }
}
