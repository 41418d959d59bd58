/*
 * Checks attribute-driven validation on a ValidatorBase subclass. A property marked required, with
 * a maximum length of five, is set, and the model's error state is read back per property.
 */
using System.Linq;
using IS.AppBases.Validation;
using Xunit;

namespace IS.Libraries.Tests
{
    public class ValidationTests
    {
        class Account : ValidatorBase
        {
            private string _Name;

            [RequiredValidator, MaxLengthValidator(5)]
            public string FirstName
            {
                get { return _Name; }
                // The setter raises the change notification, which the tests rely on to run
                // validation after each assignment.
                set { _Name = value; OnPropertyChanged(nameof(FirstName)); }
            }
        }

        [Theory]
        [InlineData("Ann", null)]
        [InlineData("", "First Name must have a value.")]
        [InlineData("Annabel", "Value of First Name is too long. Max Length: 5")]
        public void AttributesValidateTheModel(string name, string error)
        {
            var account = new Account { FirstName = name };

            // An empty string fails the required check, and seven characters exceed the limit of
            // five; each yields exactly one message for the property.
            Assert.Equal(error != null, account.HasErrors);
            Assert.Equal(error, account.GetErrors(nameof(Account.FirstName)).Cast<string>().SingleOrDefault());
        }

        [Fact]
        public void FixingAValueClearsItsError()
        {
            var account = new Account { FirstName = "" };
            // A valid value replaces the earlier required-field error, leaving none.
            account.FirstName = "Ann";

            Assert.False(account.HasErrors);
        }
    }
}
