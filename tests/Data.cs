/*
 * Seeds three parameter rows with no stored customizations, composes the grid state and column
 * selector XML that the export reads, and runs the export to return the lines of the single CSV it
 * leaves. Tests run one at a time because they share the database and the export folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Tests
{
	// The rows that each test starts from, the CSV lines they give, and the export's runs.
	public static class Data
	{
		/// <summary>
		/// The expected header and lines; Alpha, Gamma and Beta match Reset's inserts and are
		/// listed here in key order.
		/// </summary>
		public const String Header = "Pais Código;WS Nombre;Descripcion;Host;Client_ID;Client_Secret;User;Passwd;Marca;Aak;Year;Cancel_On_Error;Timeout;Base Url;Secure;Port;TLS;Dias";
		/// <summary>
		/// Alpha's secret is inserted as =sec;1 but expected as '=sec,1, and its numbers are
		/// right-aligned, as StringUtil.Str pads 30 to width 4 as "  30".
		/// </summary>
		public const String Alpha = "CL;alpha;Primary service;api.cl;id-1;'=sec,1;u1;p1;AB;15/03/24;2024;1;  30;https://api.cl/v1;1; 443;1; 7";
		/// <summary>
		/// Gamma has nulls past its key, which come out as empty text, the empty date "  /  /  "
		/// and zeros padded to each field's width.
		/// </summary>
		public const String Gamma = "CL;gamma;;;;;;;;  /  /  ;   0;0;   0;;0;   0;0; 0";
		public const String Beta = "UY;beta;Backup service;b.uy;id-2;sec-2;u2;p2;CD;10/01/23;2023;0;  60;http://b.uy;0;  80;0;14";
		public static readonly String UserId = ConfigurationManager.AppSettings["GAMUserId"];

		/// <summary>
		/// Each test class calls this from its constructor, and xUnit makes a new instance per
		/// test, so every test starts from the same three rows.
		/// </summary>
		public static void Reset( )
		{
			Sql( "TRUNCATE INT_PARAMETROS, UserCustomizations" );
			String insert = "INSERT INTO INT_PARAMETROS (tbCountry, ParWSnombre, ParDescripcion, ParWSHost, ParSF_Client_ID, ParSF_Client_Secret, ParSF_User, ParSF_Passwd, ParCareMarca, ParCareAak, ParCareYear, ParWSCancelOnError, ParWSTimeout, ParWSBaseUrl, ParWSSecure, ParWSPort, ParWSTLS, ParWSDias) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17)";
			Sql( insert, "CL", "alpha", "Primary service", "api.cl", "id-1", "=sec;1", "u1", "p1", "AB", new DateTime( 2024, 3, 15 ), (short)2024, (short)1, (short)30, "https://api.cl/v1", (short)1, (short)443, (short)1, (short)7 );
			Sql( insert, "UY", "beta", "Backup service", "b.uy", "id-2", "sec-2", "u2", "p2", "CD", new DateTime( 2023, 1, 10 ), (short)2023, (short)0, (short)60, "http://b.uy", (short)0, (short)80, (short)0, (short)14 );
			Sql( insert, "CL", "gamma", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null );
		}

		public static void Sql( String sql, params Object[] values )
		{
			using ( NpgsqlConnection connection = new NpgsqlConnection( ConfigurationManager.ConnectionStrings["Default"].ConnectionString ) )
			using ( NpgsqlCommand command = new NpgsqlCommand( sql, connection ) )
			{
				for ( int i = 0; i < values.Length; i++ )
				{
					command.Parameters.AddWithValue( "p" + i, values[i] ?? DBNull.Value );
				}
				connection.Open( );
				command.ExecuteNonQuery( );
			}
		}

		public static void Store( String userId, String key, String value )
		{
			Sql( "INSERT INTO UserCustomizations VALUES (@p0, @p1, @p2)", userId, key, value );
		}

		/// <summary>
		/// The filter arguments are XML fragments, built by Filter and Dynamic, inserted as they
		/// are; for example, GridState(2, true, "", "") gives order 2, descending, and no filters.
		/// </summary>
		public static String GridState( int orderedBy, bool orderedDsc, String filterValues, String dynamicFilters )
		{
			return "<WWPGridState><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + ( orderedDsc ? "true" : "false" ) + "</OrderedDsc><FilterValues>" + filterValues + "</FilterValues><DynamicFilters>" + dynamicFilters + "</DynamicFilters></WWPGridState>";
		}

		public static String Filter( String name, String value, String valueTo )
		{
			return "<FilterValue><Name>" + name + "</Name><Value>" + value + "</Value><ValueTo>" + valueTo + "</ValueTo></FilterValue>";
		}

		public static String Dynamic( String selected, int op, String value )
		{
			return "<DynamicFilter><Selected>" + selected + "</Selected><Operator>" + op + "</Operator><Value>" + value + "</Value></DynamicFilter>";
		}

		public static String Column( String name, String title, bool visible, int order )
		{
			return "<Column><ColumnName>" + name + "</ColumnName><DisplayName>" + title + "</DisplayName><IsVisible>" + ( visible ? "true" : "false" ) + "</IsVisible><Order>" + order + "</Order></Column>";
		}

		public static IGxContext NewContext( )
		{
			IGxContext context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			return context;
		}

		public static String[] ExportFiles( String folder )
		{
			return Directory.GetFiles( folder, "INT_PARAMETROSWWExportCSV-*.csv" );
		}

		public static void ClearExportFiles( String folder )
		{
			foreach ( String old in ExportFiles( folder ) )
			{
				File.Delete( old );
			}
		}

		// Runs the export in a caller's context whose session holds these, where not null; the
		// lines of the file that it leaves, or null when it leaves none.
		public static String[] Export( String gridState, String columnsSelector )
		{
			IGxContext context = NewContext( );
			if ( gridState != null )
			{
				context.GetSession( ).Set( "INT_PARAMETROSWWGridState", gridState );
			}
			if ( columnsSelector != null )
			{
				context.GetSession( ).Set( "INT_PARAMETROSWWColumnsSelector", columnsSelector );
			}
			// Clearing first leaves only this run's file, which files.Single() needs; two files
			// would make it throw.
			ClearExportFiles( context.GetPhysicalPath( ) );
			new int_parametroswwexportcsv( context ).execute( );
			context.CloseConnections( );
			String[] files = ExportFiles( context.GetPhysicalPath( ) );
			// No file, as without the functionality key, gives null rather than an empty array.
			return ( files.Length == 0 ) ? null : File.ReadAllLines( files.Single( ) );
		}

		/// <summary>
		/// Drops the header; it is only for runs that leave a file, since Skip throws on a null.
		/// </summary>
		public static String[] Rows( String gridState )
		{
			return Export( gridState, null ).Skip( 1 ).ToArray( );
		}
	}
}
