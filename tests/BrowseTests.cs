/*
 * Runs Program.Main through ProgramRunner to test Form1's Browse button against the Customers
 * table in the database. Each test gets two customer rows whose emails end in @test.invalid;
 * Dispose deletes them again. Each step drives the dialog by control name. The Search helper fills
 * the search boxes, clicks Search and reads back the listed results.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MicroFour.StrataFrame.UI.Windows.Forms;
using Npgsql;
using Xunit;

namespace BrowseDialogIssue.Tests
{
    /// <summary>
    /// Form1's Browse button: the dialog's search over the Customers table, OK and Cancel.
    /// </summary>
    public class BrowseTests : IDisposable
    {
        public BrowseTests()
        {
            // Clears rows left by an earlier run that ended before Dispose, so exactly two test
            // rows exist and the exact-list assertions hold.
            this.Dispose();
            Execute("INSERT INTO Customers (cust_FirstName, cust_LastName, cust_Email, cust_Country, cust_State) VALUES (@p0, @p1, @p2, @p3, @p4)", "Ann", "Testsmith", "ann@test.invalid", "USA", "Texas");
            Execute("INSERT INTO Customers (cust_FirstName, cust_LastName, cust_Email, cust_Country, cust_State) VALUES (@p0, @p1, @p2, @p3, @p4)", "Cid", "Testsmith", "cid@test.invalid", "Canada", "Ontario");
        }

        public void Dispose()
        {
            // The suffix pattern removes every row whose email ends in @test.invalid, and no
            // others.
            Execute("DELETE FROM Customers WHERE cust_Email LIKE @p0", "%@test.invalid");
        }

        [Fact]
        public void BrowseSearchesCustomersAndOkFillsThePrimaryBusinessObject()
        {
            // Step one runs once Form1 opens, and its click blocks inside the modal dialog. Steps
            // two and three run one after the other while the dialog is open. Step three closes
            // the dialog, which lets step one return. Step four then runs on Form1 alone.
            ProgramRunner.Run(
                () => ProgramRunner.Find<MaintenanceFormToolStrip>("MaintenanceFormToolStrip1").Items["Browse"].PerformClick(),
                () => Assert.Equal(new[] { "Ann Testsmith ann@test.invalid", "Cid Testsmith cid@test.invalid" }, Search("cust_LastName", "Testsmith")),
                () =>
                {
                    // Passing true also searches subitems, so the row is found by its first-name
                    // column. It is found even if column zero shows something else.
                    ProgramRunner.Find<ListView>("Results").FindItemWithText("Cid", true, 0).Selected = true;
                    ProgramRunner.Find<Button>("OK").PerformClick();
                },
                () =>
                {
                    Form1 form = Application.OpenForms.OfType<Form1>().Single();
                    // OK copies only the selected rows into the business object the dialog
                    // populates, so exactly Cid's row arrives.
                    Assert.Equal("Cid", form.PrimaryBusinessObject.CurrentDataTable.Rows.Cast<DataRow>().Single()["cust_FirstName"]);
                    form.Close();
                });
        }

        [Fact]
        public void SearchMatchesWholeOrBeginningLeavesEmptyBoxesOutAndCancelKeepsTheRows()
        {
            ProgramRunner.Run(
                () => ProgramRunner.Find<MaintenanceFormToolStrip>("MaintenanceFormToolStrip1").Items["Browse"].PerformClick(),
                () =>
                {
                    // The search matches the whole last name, so a shortened value gives nothing.
                    Assert.Empty(Search("cust_LastName", "Testsmit"));
                    // Filled boxes combine with AND, and the state matches its beginning, so "Ont"
                    // finds Ontario. Empty boxes add no condition.
                    Assert.Equal(new[] { "Cid Testsmith cid@test.invalid" }, Search("cust_LastName", "Testsmith", "cust_State", "Ont"));
                    Assert.Equal(new[] { "Ann Testsmith ann@test.invalid" }, Search("cust_Email", "ann@test"));
                    // With every box empty there is no WHERE clause, so the whole table is listed,
                    // including at least both test rows.
                    Assert.True(Search().Length >= 2);
                    ProgramRunner.Find<ListView>("Results").Items[0].Selected = true;
                    ProgramRunner.Find<Button>("Cancel").PerformClick();
                },
                () =>
                {
                    Form1 form = Application.OpenForms.OfType<Form1>().Single();
                    // Cancel copies nothing, even with a row selected, so the primary business
                    // object keeps its empty starting table.
                    Assert.Equal(0, form.PrimaryBusinessObject.CurrentDataTable.Rows.Count);
                    form.Close();
                });
        }

        /// <summary>
        /// Fills the named boxes, empties the others, clicks Search and gives each result's first name, last name and email.
        /// </summary>
        private static string[] Search(params string[] namesAndValues)
        {
            // All four boxes are set on every call, so a value typed for one search does not leak
            // into the next. Names and values alternate: ("cust_LastName", "Testsmith",
            // "cust_State", "Ont") gives State index 2 and value "Ont", and leaves Country and
            // Email empty.
            foreach (string name in new[] { "cust_LastName", "cust_Country", "cust_Email", "cust_State" })
            {
                int index = Array.IndexOf(namesAndValues, name);
                ProgramRunner.Find<TextBox>(name).Text = index < 0 ? "" : namesAndValues[index + 1];
            }
            ProgramRunner.Find<Button>("Search").PerformClick();
            // SubItems 1 to 3 are read as first name, last name and email. The results are sorted
            // because the query has no ORDER BY.
            return ProgramRunner.Find<ListView>("Results").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text + " " + item.SubItems[2].Text + " " + item.SubItems[3].Text).OrderBy(text => text).ToArray();
        }

        private static void Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["BrowseDialogIssue"].ConnectionString + ";Database=MyDatabase"))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // The names p0, p1 and so on line up with the @p0, @p1 and so on placeholders
                    // in the SQL text.
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
