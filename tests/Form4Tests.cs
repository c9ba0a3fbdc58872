/*
 * Tests Form4 against a SQL Server reached through the "alb" connection string: starting through
 * Program.Main, saving a full medicine and reading its row back, rejecting bad input, and inserts
 * that fail at the database. The saving tests build each name with a new Guid, so their rows can
 * be found, or shown to be absent, without clashing with earlier runs. Controls are looked up by
 * their designer names, so renaming a txt_ box or btn_save breaks Fill and the assertions.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Update_Price.Tests
{
    // Runs against the SQL Server stand-in (stubs/sqlserver.py) at the address in App.config.
    public class Form4Tests
    {
        static SqlDataReader Read(SqlConnection connection, string sql, string name)
        {
            connection.Open();
            SqlCommand command = new SqlCommand(sql, connection);
            command.Parameters.AddWithValue("@name", name);
            return command.ExecuteReader();
        }

        static int CountMedicins(string name)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["alb"].ConnectionString))
            using (SqlDataReader reader = Read(connection, "select count(*) from Medicin where med_name = @name", name))
            {
                reader.Read();
                return reader.GetInt32(0);
            }
        }

        /// <summary>
        /// Counts established TCP connections to remote port 1433, the default SQL Server port,
        /// across the whole machine, so other processes using such a server are counted too.
        /// </summary>
        static int ConnectionsToTheServer()
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Count(c => c.RemoteEndPoint.Port == 1433 && c.State == TcpState.Established);
        }

        /// <summary>
        /// Takes alternating box-name and value pairs, e.g. ("com_id", "3") sets txt_com_id. A
        /// later pair for the same box overwrites an earlier one.
        /// </summary>
        static void Fill(Form form, params string[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
                form.Controls["txt_" + namesAndValues[i]].Text = namesAndValues[i + 1];
        }

        [Fact]
        public void Main_opens_Form4()
        {
            // Main is private, so it is found by reflection and run on its own STA thread, which
            // Windows Forms needs for its message loop.
            Thread thread = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Polls up to 100 times at 100 ms each, about ten seconds, for the first form to open.
            for (int i = 0; i < 100 && Application.OpenForms.Count == 0; i++)
                Thread.Sleep(100);
            Form form = Application.OpenForms[0];
            Assert.IsType<Form4>(form);
            Assert.True(form.Visible);
            Assert.NotNull(Program.toolTip1);
            // The form belongs to the other thread, so Close is run there through Invoke. Main's
            // thread must then finish within five seconds.
            form.Invoke(new Action(form.Close));
            Assert.True(thread.Join(5000));
        }

        [Fact]
        public void Save_stores_the_medicine_and_clears_the_boxes()
        {
            string name = "Panadol " + Guid.NewGuid();
            using (Form4 form = new Form4())
            {
                form.Show();
                Fill(form, "med_code", "P500", "com_id", "3", "med_name", name, "med_english", "Paracetamol", "med_type", "Tablet",
                    "med_element", "Paracetamol", "med_use", "Pain", "med_effect", "Nausea", "med_Sell_price", "1500", "med_buy_price", "1200",
                    "med_unit", "Box", "med_unit2", "Strip", "med_unit2_num", "10", "med_unit2_price", "160");
                ((Button)form.Controls["btn_save"]).PerformClick();
                Assert.Equal("", form.Controls["txt_med_name"].Text);
            }
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["alb"].ConnectionString))
            using (SqlDataReader reader = Read(connection, "select med_code, com_id, med_english, med_Sell_price, med_unit2, med_unit2_price, " +
                "med_store, med_min, med_time, med_expair, med_cur, m from Medicin where med_name = @name", name))
            {
                Assert.True(reader.Read());
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                // Columns the form has no box for, med_store through m, are checked against the
                // values they come back with.
                Assert.Equal(new object[] { "P500", 3, "Paracetamol", 1500, "Strip", 160, "", 0, 0, 0, 0, "F12" }, row);
                Assert.False(reader.Read());
            }
        }

        [Theory]
        [InlineData("med_name", "")]
        [InlineData("med_Sell_price", "12.5")]
        public void Input_error_shows_the_tooltip_by_the_box_and_saves_nothing(string box, string value)
        {
            // In the empty-name case the name stays "", so the final count checks that no row with
            // an empty name was added.
            string name = box == "med_name" ? value : "Brufen " + Guid.NewGuid();
            using (Form4 form = new Form4())
            {
                form.Show();
                Fill(form, "com_id", "3", "med_name", name, "med_Sell_price", "900", "med_buy_price", "700", "med_unit2_num", "10", "med_unit2_price", "90", box, value);
                Control shownBy = null;
                // Records the control the tooltip pops up beside, to show that the error points at
                // the failing box.
                Program.toolTip1.Popup += (sender, e) => shownBy = e.AssociatedControl;
                ((Button)form.Controls["btn_save"]).PerformClick();
                Assert.Same(form.Controls["txt_" + box], shownBy);
            }
            Assert.Equal(0, CountMedicins(name));
        }

        [Fact]
        public void Insert_failing_at_the_database_raises_SqlException()
        {
            int before = ConnectionsToTheServer();
            // An empty Medicin must be rejected by the database, with a message that names the
            // med_name column.
            SqlException error = Assert.Throws<SqlException>(() => DAL_Medicin.medicin_Add(new Medicin()));
            Assert.Contains("med_name", error.Message);
            // A failed insert gives its connection back to the pool, so the next one reuses it.
            for (int i = 0; i < 9; i++)
                Assert.Throws<SqlException>(() => DAL_Medicin.medicin_Add(new Medicin()));
            // Ten failed inserts may add at most one established connection.
            Assert.InRange(ConnectionsToTheServer(), 0, before + 1);
        }
    }
}
