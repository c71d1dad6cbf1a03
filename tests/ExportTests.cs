/*
 * Runs the export in-process on the rows Reset seeds and compares whole CSV lines, covering
 * filters, ranges, order, session against stored state, column selection, background submission
 * and the functionality check.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using Xunit;
using static Tests.Data;

namespace Tests
{
	public class ExportTests
	{
		public ExportTests( )
		{
			Reset( );
		}

		[Fact]
		public void ExportWritesTheVisibleColumnsOfEveryRowInKeyOrder( )
		{
			Assert.Equal( new[] { Header, Alpha, Gamma, Beta }, Export( null, null ) );
		}

		[Fact]
		public void SubmittedExportRunsInTheBackgroundWithTheCallersSession( )
		{
			IGxContext context = NewContext( );
			context.GetSession( ).Set( "INT_PARAMETROSWWGridState", GridState( 2, true, "", "" ) );
			ClearExportFiles( context.GetPhysicalPath( ) );
			new int_parametroswwexportcsv( context ).executeSubmit( );
			String[] expected = { Header, Gamma, Beta, Alpha };
			String[] lines = null;
			// executeSubmit returns before the file is complete, so the loop polls every 100 ms
			// for up to 30 seconds until one file holds the expected lines, retrying after an
			// IOException on a file in use.
			for ( Stopwatch watch = Stopwatch.StartNew( ); watch.Elapsed.TotalSeconds < 30 && ! expected.SequenceEqual( lines ?? new String[0] ); Thread.Sleep( 100 ) )
			{
				try
				{
					String[] files = ExportFiles( context.GetPhysicalPath( ) );
					lines = ( files.Length == 1 ) ? File.ReadAllLines( files[0] ) : null;
				}
				catch ( IOException )
				{
				}
			}
			Assert.Equal( expected, lines );
		}

		[Fact]
		public void DynamicFiltersBeginWithOrContainAndAllThreeApply( )
		{
			// Only gamma holds mm, and not at its start, so operator 1 matches within the text.
			Assert.Equal( new[] { Gamma }, Rows( GridState( 0, false, "", Dynamic( "PARWSNOMBRE", 1, "mm" ) ) ) );
			// An empty value restricts nothing, so the description filter alone picks beta.
			Assert.Equal( new[] { Beta }, Rows( GridState( 0, false, "", Dynamic( "PARWSNOMBRE", 0, "" ) + Dynamic( "PARDESCRIPCION", 0, "B" ) ) ) );
			Assert.Equal( new[] { Alpha }, Rows( GridState( 0, false, "", Dynamic( "PARWSNOMBRE", 0, "" ) + Dynamic( "PARWSNOMBRE", 0, "" ) + Dynamic( "PARDESCRIPCION", 1, "ar" ) ) ) );
		}

		[Fact]
		public void ColumnFiltersMatchTheSelectionBeforeTheText( )
		{
			// C keeps both CL rows, u drops gamma, whose user is null, and the empty host filter
			// changes nothing.
			Assert.Equal( new[] { Alpha }, Rows( GridState( 0, false, Filter( "TFTBCOUNTRY", "C", "" ) + Filter( "TFPARSF_USER", "u", "" ) + Filter( "TFPARWSHOST", "", "" ), "" ) ) );
			// The selection beta wins over the text alp.
			Assert.Equal( new[] { Beta }, Rows( GridState( 0, false, Filter( "TFPARWSNOMBRE", "alp", "" ) + Filter( "TFPARWSNOMBRE_SEL", "beta", "" ), "" ) ) );
		}

		[Fact]
		public void RangesBoundTheDateAndTheYear( )
		{
			// Gamma's null date and year fall outside every bound, so each bound keeps one row.
			Assert.Equal( new[] { Alpha }, Rows( GridState( 0, false, Filter( "TFPARCAREAAK", "01/01/24", "" ), "" ) ) );
			Assert.Equal( new[] { Beta }, Rows( GridState( 0, false, Filter( "TFPARCAREAAK", "", "31/12/23" ), "" ) ) );
			Assert.Equal( new[] { Alpha }, Rows( GridState( 0, false, Filter( "TFPARCAREYEAR", "2024", "" ), "" ) ) );
			Assert.Equal( new[] { Beta }, Rows( GridState( 0, false, Filter( "TFPARCAREYEAR", "", "2023" ), "" ) ) );
		}

		[Fact]
		public void OrderFollowsTheChosenColumnAndDirection( )
		{
			Assert.Equal( new[] { Beta, Alpha, Gamma }, Rows( GridState( 11, false, "", "" ) ) );
			Assert.Equal( new[] { Gamma, Beta, Alpha }, Rows( GridState( 2, true, "", "" ) ) );
		}

		[Fact]
		public void PersistedStateIsUsedWhenTheSessionHoldsNone( )
		{
			// With an empty session the state stored for UserId applies: UY keeps beta, and
			// another user's CL entry is ignored.
			Store( UserId, "INT_PARAMETROSWWGridState", GridState( 0, false, Filter( "TFTBCOUNTRY_SEL", "UY", "" ), "" ) );
			Store( "another", "INT_PARAMETROSWWGridState", GridState( 0, false, Filter( "TFTBCOUNTRY_SEL", "CL", "" ), "" ) );
			// Host is hidden and Year, at order 0, moves first; the other columns keep their
			// order.
			Store( UserId, "INT_PARAMETROSWWColumnsSelector", "<WWPColumnsSelector><Columns>" + Column( "ParWSHost", "", false, 4 ) + Column( "ParCareYear", "", true, 0 ) + "</Columns></WWPColumnsSelector>" );
			Assert.Equal( new[] {
				"Year;Pais Código;WS Nombre;Descripcion;Client_ID;Client_Secret;User;Passwd;Marca;Aak;Cancel_On_Error;Timeout;Base Url;Secure;Port;TLS;Dias",
				"2023;UY;beta;Backup service;id-2;sec-2;u2;p2;CD;10/01/23;0;  60;http://b.uy;0;  80;0;14" }, Export( null, null ) );
		}

		[Fact]
		public void TheSessionsStateWinsOverThePersistedOne( )
		{
			Store( UserId, "INT_PARAMETROSWWGridState", GridState( 0, false, Filter( "TFTBCOUNTRY_SEL", "UY", "" ), "" ) );
			Store( UserId, "INT_PARAMETROSWWColumnsSelector", "<WWPColumnsSelector><Columns>" + Column( "tbCountry", "", false, 1 ) + "</Columns></WWPColumnsSelector>" );
			// gamma's first visible values are empty, and each keeps its field under its title.
			String columns = "<WWPColumnsSelector><Columns>" + Column( "ParWSHost", "Host", true, 1 ) + Column( "ParDescripcion", "Descripcion", true, 2 ) + Column( "tbCountry", "Pais Código", false, 3 ) + Column( "ParWSnombre", "WS Nombre", false, 4 ) + "</Columns></WWPColumnsSelector>";
			// Only gamma's name holds g, so the stored UY selection is not applied.
			Assert.Equal( new[] {
				"Host;Descripcion;Cancel_On_Error;Timeout;Base Url;Secure;Port;TLS;Dias",
				";;0;   0;;0;   0;0; 0" }, Export( GridState( 0, false, Filter( "TFPARWSNOMBRE", "g", "" ), "" ), columns ) );
		}

		[Fact]
		public void NoFileWithoutTheFunctionalityKey( )
		{
			String granted = SdtGAMRepository.FunctionalityKeys;
			try
			{
				// The key list is static, so it is narrowed to the insert key and restored in
				// finally for later tests.
				SdtGAMRepository.FunctionalityKeys = "int_parametrosww_Insert";
				Assert.Null( Export( null, null ) );
			}
			finally
			{
				SdtGAMRepository.FunctionalityKeys = granted;
			}
		}
	}
}
