/*
 * Inserts one Medicin record into the Medicin table, using the connection string named "alb" from
 * the application configuration. The static medicin_Add opens its own connection, builds a
 * parameterized insert, binds values from the passed object and runs it once. It returns nothing
 * and keeps no state between calls.
 */
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace Update_Price
{
    public class DAL_Medicin
    {
        public static void medicin_Add(Medicin m)
        {
            // The ConnectionStrings indexer returns null for an unknown name, so a missing "alb"
            // entry ends in a NullReferenceException here, before any connection is made.
            string connectionString = ConfigurationManager.ConnectionStrings["alb"].ConnectionString;

            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = connectionString;
            // A new connection is opened on every insert and is closed once the command has run.
            connection.Open();


            // Columns and values line up by position. There are twenty columns, matched by
            // nineteen bound parameters and a fixed literal for column m, so a new column must be
            // added to both lists and given its own parameter.
            string strQuery = @"insert into Medicin(
            	                     
            	                     med_code
                                    ,com_id
                                    ,med_name
                                    ,med_english    
                                    ,med_type                                         
                                    ,med_element                      
                                    ,med_use
                                    ,med_effect
                                    ,med_Sell_price
                                    ,med_buy_price
                                    ,med_unit                        
                                    ,med_unit2
                                    ,med_unit2_num
                                    ,med_unit2_price
                                    ,med_store
                                    ,med_min                        
                                    ,med_time                                                
                                    ,med_expair
            ,med_cur
,m
             
                                   )
                             values(
                                      @med_code
                                    ,@com_id
                                    ,@med_name
                                    ,@med_english   
                                    ,@med_type                                         
                                    ,@med_element
                                    ,@med_use
                                    ,@med_effect
                                    ,@med_Sell_price
                                    ,@med_buy_price  
                                    ,@med_unit                                             
                                    ,@med_unit2
                                    ,@med_unit2_num
                                    ,@med_unit2_price
                                    ,@med_store
                                    ,@med_min                        
                                    ,@med_time                       
                                    ,@med_expair
            ,@med_cur
,'F12'
             
                                   )";


            SqlCommand myCommand = new SqlCommand(strQuery, connection);
            myCommand.CommandType = CommandType.Text;

            // AddWithValue infers each SQL type from the runtime type of the value. A null
            // property value counts as an unsupplied parameter and makes the insert fail, so every
            // copied property must be non-null.
            myCommand.Parameters.AddWithValue("@med_code", m.med_code);
            myCommand.Parameters.AddWithValue("@com_id", m.com_id);
            myCommand.Parameters.AddWithValue("@med_name", m.med_name);
            myCommand.Parameters.AddWithValue("@med_english", m.med_english);
            myCommand.Parameters.AddWithValue("@med_type", m.med_type);
            myCommand.Parameters.AddWithValue("@med_element", m.med_element);
            myCommand.Parameters.AddWithValue("@med_use", m.med_use);
            myCommand.Parameters.AddWithValue("@med_effect", m.med_effect);
            myCommand.Parameters.AddWithValue("@med_Sell_price", m.med_Sell_price);
            myCommand.Parameters.AddWithValue("@med_buy_price", m.med_buy_price);
            myCommand.Parameters.AddWithValue("@med_unit", m.med_unit);
            myCommand.Parameters.AddWithValue("@med_unit2", m.med_unit2);
            myCommand.Parameters.AddWithValue("@med_unit2_num", m.med_unit2_num);
            myCommand.Parameters.AddWithValue("@med_unit2_price", m.med_unit2_price);
            // These five columns always get fixed values, whatever the passed object holds: an
            // empty string for med_store and zero for the other four.
            myCommand.Parameters.AddWithValue("@med_store", "");
            myCommand.Parameters.AddWithValue("@med_min", 0);
            myCommand.Parameters.AddWithValue("@med_time", 0);
            myCommand.Parameters.AddWithValue("@med_expair", 0);
            myCommand.Parameters.AddWithValue("@med_cur", 0);

            // Throws on any database error; the command and connection are released either way.
            try
            {
                // The returned affected-row count is discarded, so the only sign of success is
                // that no exception is thrown.
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Dispose();
                connection.Close();
            }
        }

    }
}
