using System.Linq;
using BrareTra.RALNOTEC.Models;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class CustomFieldValueTests
    {
        [Theory]
        [InlineData("A1", null, "A1", "A1")]
        [InlineData(null, "Marketing", "Marketing", "Marketin")]
        [InlineData("A1", "Marketing", "A1 - Marketing", "A1 - Mar")]
        [InlineData("LONGCODE", "LONGCODE", "LONGCODE", "LONG")]
        [InlineData(null, null, "", "")]
        public void DescriptionAndTruncationShowTheCodeAndDescriptionThatAreSet(string code, string description, string formatted, string truncated)
        {
            var value = new CustomFieldValue();
            if (code != null) value.Code = code;
            if (description != null) value.Description = description;

            Assert.Equal(formatted, value.FormattedDescription);
            Assert.Equal(formatted, value.ToString());
            Assert.Equal(formatted, CustomFieldValue.ToString(PACustomFieldType.Option, value.Code, value.Description));
            Assert.Equal(truncated, value.GetTruncatedCodeDescription(4, 2));
        }

        [Theory]
        [InlineData("A1", "", new string[0])]
        [InlineData("", "Marketing", new string[0])]
        [InlineData("", "", new[] { "Code & Description" })]
        public void ValidateNeedsACodeOrADescription(string code, string description, string[] errors)
        {
            var value = new CustomFieldValue { ValueId = 1, FieldId = 2, Code = code, Description = description };

            Assert.Equal(errors, value.Validate().Errors.Select(e => e.Name));
        }

        [Fact]
        public void ValidateNamesMissingIdsOverlongTextNegativeBudgetAndABadModifier()
        {
            var value = new CustomFieldValue
            {
                Code = new string('c', 256), UseBudget = true, BudgetRemaining = -1m,
                Modifier = new CostModifier { ModifierType = (PAModifierOption)17 }
            };

            Assert.Equal(new[] { "Value Id", "Field Id", "Code", "Budget Remaining", "Modifier Type" }, value.Validate().Errors.Select(e => e.Name));
        }
    }
}
