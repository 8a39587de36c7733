/*
 * Runs every query and insert the forms use against a PostgreSQL database through Npgsql. Each
 * call builds a fresh connection in Connect, uses it once and disposes it, so no connection is
 * shared between calls. Reads go through Retrieve, which fills a new DataSet with one table named
 * by the caller; the forms then look that table up by the same name.
 */
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Northwind
{
	/// <summary>
	/// Holds all of the program's SQL against the NorthWind database.
	/// </summary>
	public class NorthwindDataAccess
	{
		private NpgsqlConnection Connect ()
		{
			// Npgsql refuses the Integrated Security key under Mono; peer authentication on the
			// socket folder logs the OS user in instead
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder ();
			builder.ConnectionString = System.Configuration.ConfigurationSettings.AppSettings ["ConnectionString"];
			// Remove returns false instead of throwing when the key is absent, so a string without
			// it passes through unchanged.
			builder.Remove ("Integrated Security");
			return new NpgsqlConnection (builder.ConnectionString);
		}

		private DataSet Retrieve (string sql, string table, params NpgsqlParameter[] parameters)
		{
			using (NpgsqlConnection conn = Connect ())
			{
				NpgsqlDataAdapter adapter = new NpgsqlDataAdapter (sql, conn);
				// For the unfiltered queries the params array is empty, and AddRange adds nothing.
				adapter.SelectCommand.Parameters.AddRange (parameters);
				DataSet ds = new DataSet ();
				// Fill opens and closes the connection itself. An empty result still creates the
				// named table with no rows, which UnknownCustomerGivesEmptyTable relies on.
				adapter.Fill (ds, table);
				return ds;
			}
		}

		public DataSet RetrieveCustomer (string customerID)
		{
			return Retrieve ("SELECT * FROM Customers WHERE CustomerID = @CustomerID", "Customers", new NpgsqlParameter ("CustomerID", customerID));
		}

		public DataSet RetrieveCustomers ()
		{
			return Retrieve ("SELECT CustomerID, CompanyName FROM Customers ORDER BY CompanyName", "Customers");
		}

		public DataSet RetrieveEmployees ()
		{
			return Retrieve ("SELECT * FROM Employees ORDER BY EmployeeID", "Employees");
		}

		public DataSet RetrieveOrders ()
		{
			return Retrieve ("SELECT * FROM Orders ORDER BY OrderID", "Orders");
		}

		public DataSet RetrieveProducts ()
		{
			return Retrieve ("SELECT * FROM Products ORDER BY ProductID", "Products");
		}

		public DataSet RetrieveRegions ()
		{
			return Retrieve ("SELECT * FROM Region ORDER BY RegionID", "Region");
		}

		public void InsertCustomer (string customerID, string companyName)
		{
			using (NpgsqlConnection conn = Connect ())
			{
				NpgsqlCommand command = new NpgsqlCommand ("INSERT INTO Customers (CustomerID, CompanyName) VALUES (@CustomerID, @CompanyName)", conn);
				command.Parameters.AddWithValue ("CustomerID", customerID);
				command.Parameters.AddWithValue ("CompanyName", companyName);
				// Unlike Fill, ExecuteNonQuery needs an open connection; the using block closes it
				// again.
				conn.Open ();
				command.ExecuteNonQuery ();
			}
		}

		public DataSet RetrieveDashboard ()
		{
			// Returns one row of four counts; NotShipped counts the orders whose ShippedDate is
			// null.
			return Retrieve ("SELECT (SELECT count(*) FROM Customers) AS Customers, (SELECT count(*) FROM Orders) AS Orders, " +
				"(SELECT count(*) FROM Products) AS Products, (SELECT count(*) FROM Orders WHERE ShippedDate IS NULL) AS NotShipped", "Dashboard");
		}
	}
}
