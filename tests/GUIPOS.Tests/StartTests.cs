/*
 * Tests the point-of-sale start-up against a new SQLite file, then auto discount and date-part
 * validation on fixed cases. Start and Open_Session keep their state in cSingletone statics and
 * DAL.DB.db, so the steps in the first test depend on running in order: start, start again, close
 * a shift, then close a day.
 */
extern alias App;
using App::CustomControls.DBL;
using App::GUIPOS.DBL;
using App::GUIPOS.GUI;
using Entity;
using System;
using System.Windows.Forms;
using Xunit;

namespace GUIPOS.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Counts the rows of a table by joining its name into the SQL text.
        /// </summary>
        static int Count(TestDb t, string table)
        {
            return Convert.ToInt32(t.db.GetScalar("SELECT COUNT(*) FROM " + table));
        }

        [Fact]
        public void Start_opens_the_session_on_a_new_database_and_continues_it_on_the_next_start()
        {
            using (var t = new TestDb())
            {
                fmPOS.Start("Data Source=" + t.Path);
                DateTime today = DateTime.Today;
                // CurrDate packs today as year×10000 + month×100 + day, an eight-digit integer.
                Assert.Equal(today.Year * 10000 + today.Month * 100 + today.Day, cSingletone.CurrDate);
                Assert.Equal(today.Year, cSingletone.issyear);
                Assert.Equal(new[] { 1, 1 }, new[] { cSingletone.shiftDAY, cSingletone.shift });
                Assert.Equal("1", cSingletone.MCNO);
                Assert.Equal('A', cSingletone.Lang);
                Assert.Equal(1, cSingletone.UserInfo.ID);
                Assert.Equal(1, cSingletone.companyInfo.Company_No);
                Assert.Same(global::DBL.VAT.VATOBJ, cSingletone.VATObj);
                Assert.Equal(15m, cSingletone.VATObj.VATPER);
                Assert.Same(cSingletone.db, DAL.DB.db);

                // A second start on the same file must continue the open day and shift, not add
                // records; the counts below check for exactly one PODAY and one POCLSPRD row.
                fmPOS.Start("Data Source=" + t.Path);
                Assert.Equal(new[] { 1, 1 }, new[] { cSingletone.shiftDAY, cSingletone.shift });
                Assert.Equal(new[] { 1, 1 }, new[] { Count(t, "PODAY"), Count(t, "POCLSPRD") });

                // As frmClose records a shift close: the day goes on in its next shift.
                new DAL.POCLSPRD().ChangeStatus(new POCLSPRD { ISSDAT = cSingletone.CurrDate, MCNO = 1, shftDAY = 1, shftYEAR = today.Year, Shift = 1, Status = 0 });
                fmPOS.Open_Session();
                Assert.Equal(new[] { 1, 2 }, new[] { cSingletone.shiftDAY, cSingletone.shift });

                // A day close: the next day number, with its first shift.
                new DAL.POCLSDAY().PPOCLSDAY(new PODAY { ISSDAT = cSingletone.CurrDate, MCNO = "1", shftDAY = 1, shftYEAR = today.Year, CLOSED = 1 });
                fmPOS.Open_Session();
                Assert.Equal(new[] { 2, 1 }, new[] { cSingletone.shiftDAY, cSingletone.shift });
            }
        }

        [Theory]
        [InlineData(100, 15, "=", 92, 20)]
        [InlineData(200, 30, "%", 115, 50)]
        [InlineData(0, 0, "%", 10, 0)]
        public void Auto_discount_brings_the_invoice_with_its_VAT_to_the_amount(decimal total, decimal vat, string type, decimal amount, decimal expected)
        {
            // For the "=" case, taking 20 off the total leaves 80, and 80 with its 15% VAT is 92,
            // the amount asked for. A zero total gives a zero discount.
            Assert.Equal(expected, frmAutoDisc.Get_Discount(total, vat, type, amount));
        }

        [Theory]
        [InlineData("", "dd", 1)]
        [InlineData("31", "dd", 0)]
        [InlineData("32", "dd", 1)]
        [InlineData("13", "MM", 1)]
        [InlineData("0", "MM", 1)]
        [InlineData("999", "yyyy", 1)]
        [InlineData("1447", "yyyy", 0)]
        public void Validate_counts_an_empty_or_out_of_range_date_part(string text, string format, int errors)
        {
            // Validate returns the number of errors, so 0 means valid; an empty box counts as one
            // error.
            Assert.Equal(errors, new cValidate().Validate(new TextBox { Text = text }, format));
        }
    }
}
