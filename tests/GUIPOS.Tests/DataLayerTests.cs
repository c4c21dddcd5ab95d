using Xunit;

namespace GUIPOS.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void New_database_holds_the_reference_rows()
        {
            using (var t = new TestDb())
                Assert.Equal("Receipt Voucher", t.db.GetScalar("SELECT Operation_Name FROM operations WHERE Operation_ID = @id", new { id = 5 }));
        }
    }
}
