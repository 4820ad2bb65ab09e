using RALNOBEX.Lists;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The lists whose saves and deletes were mended, opened as FormMain's handlers open them: a row is saved through
    /// the editor the lister opens, read back through a new lister, and deleted through the lister.
    /// </summary>
    [Collection("Database")]
    public class ListAuditTests
    {
        [Fact]
        public void DirectProjectRuleIsAddedShownAndDeleted()
        {
            string text = NewCode("PB");
            var row = AddShowDelete(() => new FormDmPBTTCTLister(null, null, "HD_BH"), "Dien_Giai", text, f =>
            {
                Set(f, "txtMa_Dt", "HD002");
                Set(f, "txtMa_Cp", "112");
                Set(f, "txtTen_Dt", text);
                Set(f, "txtMa_Hd", "HD001");
            });
            Assert.Equal("HD_BH", row["Loai_PB"]);
            Assert.Equal("112", row["Ma_Cp"]);
            Assert.Equal("HD001", row["Ma_Hd"]);
        }
    }
}
