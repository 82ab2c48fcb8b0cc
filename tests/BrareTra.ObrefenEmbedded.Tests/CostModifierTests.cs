using BrareTra.RALNOTEC.Models;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class CostModifierTests
    {
        [Fact]
        public void PercentageModifierScalesEachCostByItsOption()
        {
            var modifier = new CostModifier { BWModifier = (int)PAPercentageModifierOption.Job_50_BW_50_Color_50 };
            decimal bw = 10m, color = 30m, added = 8m;

            modifier.AddPercentageModifiers(ref bw, ref color, ref added);

            Assert.Equal(5m, bw);
            Assert.Equal(15m, color);
            Assert.Equal(4m, added);
        }

        [Fact]
        public void ValidateRejectsAPercentageOutsideZeroToHundred()
        {
            var modifier = new CostModifier { ModifierType = (PAModifierOption)6, BWModifier = 120m };

            var result = modifier.Validate();

            Assert.False(result.Success);
            Assert.Single(result.Errors);
            Assert.Equal("B&W Modifier", result.Errors[0].Name);
        }
    }
}
