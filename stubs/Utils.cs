// Stand-in for the GeneXus .NET runtime, which no package registry here serves: the string, number,
// date, event log and text file utilities that the program calls.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static int StrCmp( String s1, String s2 )
		{
			return String.CompareOrdinal( s1 ?? "", s2 ?? "" );
		}

		public static String RTrim( String s )
		{
			return ( s ?? "" ).TrimEnd( ' ' );
		}

		public static String Trim( String s )
		{
			return ( s ?? "" ).Trim( ' ' );
		}

		// The number right-aligned to its width.
		public static String Str( decimal value, int length, int decimals )
		{
			return Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).PadLeft( length );
		}

		public static String StringReplace( String s, String oldValue, String newValue )
		{
			return ( s ?? "" ).Replace( oldValue, newValue );
		}

		public static int Len( String s )
		{
			return ( s ?? "" ).Length;
		}

		// From the 1-based start, length characters; -1 takes the rest.
		public static String Substring( String s, int start, int length )
		{
			s = s ?? "";
			if ( start < 1 || start > s.Length )
			{
				return "";
			}
			int available = s.Length - start + 1;
			return s.Substring( start - 1, ( length < 0 || length > available ) ? available : length );
		}

		public static String Concat( String s1, String s2, String separator )
		{
			return ( s1 ?? "" ) + separator + ( s2 ?? "" );
		}

		public static String PadR( String s, int length, String fill )
		{
			return ( s ?? "" ).PadRight( length, fill[0] );
		}
	}

	public static class NumberUtil
	{
		private static Random random = new Random( );

		// In [0, 1).
		public static double Random( )
		{
			lock ( random )
			{
				return random.NextDouble( );
			}
		}

		// The number that the text holds, with the given decimal point; 0 when it holds none.
		public static decimal Val( String text, String decimalPoint )
		{
			decimal value;
			String s = ( text ?? "" ).Trim( );
			if ( decimalPoint != "." )
			{
				s = s.Replace( decimalPoint, "." );
			}
			return decimal.TryParse( s, NumberStyles.Number, CultureInfo.InvariantCulture, out value ) ? value : 0;
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( String category, Exception e )
		{
			Console.Error.WriteLine( DateTime.Now.ToString( "s" ) + " " + category + ": " + e );
		}
	}

	// Date format 2 is dd/MM/yy, the only one the program uses.
	public class LocalUtil
	{
		public String DToC( DateTime date, int format, String separator )
		{
			if ( date == DateTime.MinValue )
			{
				return "  " + separator + "  " + separator + "  ";
			}
			return date.ToString( "dd", CultureInfo.InvariantCulture ) + separator + date.ToString( "MM", CultureInfo.InvariantCulture ) + separator + date.ToString( "yy", CultureInfo.InvariantCulture );
		}

		// An empty or unreadable date gives DateTime.MinValue.
		public DateTime CToD( String text, int format )
		{
			DateTime date;
			String[] formats = new String[] { "d/M/yy", "d/M/yyyy" };
			return DateTime.TryParseExact( ( text ?? "" ).Trim( ), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date ) ? date : DateTime.MinValue;
		}
	}

	// A text file in the folder it was made with. A failure sets ErrCode and ErrDescription instead of throwing.
	public class GxFile
	{
		private String baseDirectory;
		private StreamWriter writer;

		public GxFile( String baseDirectory )
		{
			this.baseDirectory = baseDirectory;
			Source = "";
			ErrDescription = "";
		}

		public String Source { get; set; }
		public int ErrCode { get; private set; }
		public String ErrDescription { get; private set; }

		public String GetAbsoluteName( )
		{
			return Path.GetFullPath( Path.Combine( baseDirectory, Source ) );
		}

		public void Create( )
		{
			Run( delegate { File.Create( GetAbsoluteName( ) ).Dispose( ); } );
		}

		public void OpenWrite( String encoding )
		{
			Run( delegate { writer = new StreamWriter( GetAbsoluteName( ), false, String.IsNullOrEmpty( encoding ) ? new UTF8Encoding( false ) : Encoding.GetEncoding( encoding ) ); } );
		}

		public void WriteLine( String line )
		{
			Run( delegate { writer.WriteLine( line ); } );
		}

		public void Close( )
		{
			Run( delegate
			{
				if ( writer != null )
				{
					writer.Dispose( );
					writer = null;
				}
			} );
		}

		private void Run( Action action )
		{
			try
			{
				action( );
				ErrCode = 0;
				ErrDescription = "";
			}
			catch ( Exception e )
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
		}
	}
}
