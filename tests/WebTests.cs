/*
 * Requests the export page from the running host and checks the HTTP answer: a CSV download built
 * from the stored grid state, the same data returned inline for an AJAX request carrying the
 * session cookie, and an answer naming the file instead of rows when no export file can be
 * created.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using Xunit;
using static Tests.Data;

namespace Tests
{
	// Against the host that ./run.sh start serves.
	public class WebTests
	{
		/// <summary>
		/// Base address of the export page, from the app settings.
		/// </summary>
		private static readonly String Url = ConfigurationManager.AppSettings["WebUrl"];

		public WebTests( )
		{
			Reset( );
		}

		private static HttpResponseMessage Get( String cookie, bool ajax )
		{
			// A new client per call with cookies off sends exactly the given Cookie header;
			// buffering the content lets the body be read after the client is disposed.
			using ( HttpClient client = new HttpClient( new HttpClientHandler { UseCookies = false } ) )
			{
				HttpRequestMessage request = new HttpRequestMessage( HttpMethod.Get, Url );
				if ( cookie != null )
				{
					request.Headers.Add( "Cookie", cookie );
				}
				if ( ajax )
				{
					request.Headers.Add( "X-Requested-With", "XMLHttpRequest" );
				}
				HttpResponseMessage response = client.SendAsync( request ).Result;
				response.Content.LoadIntoBufferAsync( ).Wait( );
				return response;
			}
		}

		private static String[] Cookies( HttpResponseMessage response )
		{
			// Keeps only the name=value part of each Set-Cookie header.
			return response.Headers.Contains( "Set-Cookie" ) ? response.Headers.GetValues( "Set-Cookie" ).Select( c => c.Split( ';' )[0] ).ToArray( ) : new String[0];
		}

		private static String Body( HttpResponseMessage response )
		{
			return response.Content.ReadAsStringAsync( ).Result;
		}

		[Fact]
		public void ExportDownloadsTheRowsOfThePersistedGridState( )
		{
			// Stored order 11 with countries holding C, which the first request, sent without a
			// cookie, is expected to use.
			Store( UserId, "INT_PARAMETROSWWGridState", GridState( 11, false, Filter( "TFTBCOUNTRY", "C", "" ), "" ) );
			HttpResponseMessage first = Get( null, false );
			Assert.Equal( "text/csv", first.Content.Headers.ContentType.MediaType );
			Assert.Equal( "attachment", first.Content.Headers.ContentDisposition.DispositionType );
			Assert.Equal( "INT_PARAMETROSWWExportCSV.csv", first.Content.Headers.ContentDisposition.FileName );
			// Removing empty entries accepts either line ending and a trailing newline.
			Assert.Equal( new[] { Header, Alpha, Gamma }, Body( first ).Split( new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries ) );
			String sessionCookie = Cookies( first ).Single( c => c.StartsWith( "GX_SESSION_ID=" ) );

			// With the session cookie and the XMLHttpRequest header, the host is expected to keep
			// the session and answer the CSV text inline.
			HttpResponseMessage ajax = Get( sessionCookie, true );
			Assert.DoesNotContain( Cookies( ajax ), c => c.StartsWith( "GX_SESSION_ID=" ) );
			Assert.Null( ajax.Content.Headers.ContentDisposition );
			Assert.NotEqual( "text/csv", ajax.Content.Headers.ContentType.MediaType );
			Assert.StartsWith( Header, Body( ajax ) );
		}

		[Fact]
		public void AFileThatCannotBeWrittenIsAnsweredWithItsError( )
		{
			// Every name that the export may choose is taken by a folder.
			String folder = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["WebFolder"] );
			// Clearing first matters because a leftover file under one of these names would make
			// CreateDirectory throw.
			ClearExportFiles( folder );
			// Folders named with the suffixes 0 to 9999.
			String[] names = Enumerable.Range( 0, 10000 ).Select( i => Path.Combine( folder, "INT_PARAMETROSWWExportCSV-" + i + ".csv" ) ).ToArray( );
			try
			{
				foreach ( String name in names )
				{
					Directory.CreateDirectory( name );
				}
				HttpResponseMessage response = Get( null, false );
				Assert.Null( response.Content.Headers.ContentDisposition );
				Assert.Contains( "INT_PARAMETROSWWExportCSV-", Body( response ) );
				Assert.DoesNotContain( Header, Body( response ) );
			}
			finally
			{
				foreach ( String name in names )
				{
					Directory.Delete( name );
				}
			}
		}
	}
}
