/*
 * A WPF validation rule that accepts null, empty or whitespace input and otherwise requires a
 * well-formed absolute URI.
 */
using System;
using System.Windows.Controls;

namespace PelvoRix.DesktopClient.Validators
{
    public class UriRule : ValidationRule
    {
        public override ValidationResult Validate(object value,
            System.Globalization.CultureInfo cultureInfo)
        {
            // A non-string value makes this cast throw, while null stays null.
            string url = (string)value;

            if (!String.IsNullOrWhiteSpace(url))
            {
                if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
                    return new ValidationResult(false,
                      "Invalid Uri.");
            }

            return new ValidationResult(true, null);
        }
    }
}
