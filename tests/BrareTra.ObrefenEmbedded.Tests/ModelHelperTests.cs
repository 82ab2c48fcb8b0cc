using BrareTra.RALNOTEC.Embedded.Resources;
using BrareTra.RALNOTEC.Models.Resources;
using Xunit;

namespace BrareTra.ObrefenEmbedded.Tests
{
    public class ModelHelperTests
    {
        [Fact]
        public void ResourceClassesReadTheirEmbeddedStrings()
        {
            Assert.Equal("Page Units", Units.PageUnits);
            Assert.Equal("WebAPI Error {0}: {1}.", Errors.WebAPIErrorFormat);
            Assert.Equal("Your Account '{0}' has a balance of {1}.", UIElements.SummaryUserBalanceFormat);
            Assert.Equal(" Are you sure? This will delete the selected job", UIElements.DeleteConfirmMesg);
        }
    }
}
