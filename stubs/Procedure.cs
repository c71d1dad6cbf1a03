// Stand-in for the GeneXus .NET runtime, which no package registry here serves: the base of the
// program's procedures, and of its web procedures as ASP.NET handlers.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		private static String serverKey = GetEncryptionKey( );

		// A new random key.
		public static String GetEncryptionKey( )
		{
			byte[] key = new byte[16];
			using ( RandomNumberGenerator rng = RandomNumberGenerator.Create( ) )
			{
				rng.GetBytes( key );
			}
			return BitConverter.ToString( key ).Replace( "-", "" );
		}

		// The server's key, for as long as the process runs.
		public static String GetServerKey( )
		{
			return serverKey;
		}
	}
}

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		public IGxContext context;
		protected bool IsMain;

		public virtual void initialize( )
		{
		}

		public virtual void cleanup( )
		{
		}

		// The host ends the request when the handler returns; a procedure has nothing more to end.
		protected void ExitApp( )
		{
		}

		protected void Submit( WaitCallback executeMethod, Object state )
		{
			ThreadPool.QueueUserWorkItem( executeMethod, state );
		}

		// AES with a random IV ahead of the cipher text, carried as Base64.
		protected String Encrypt64( String value, String key )
		{
			using ( Aes aes = NewAes( key ) )
			using ( ICryptoTransform encryptor = aes.CreateEncryptor( ) )
			{
				byte[] plain = Encoding.UTF8.GetBytes( value );
				byte[] cipher = encryptor.TransformFinalBlock( plain, 0, plain.Length );
				byte[] result = new byte[aes.IV.Length + cipher.Length];
				aes.IV.CopyTo( result, 0 );
				cipher.CopyTo( result, aes.IV.Length );
				return Convert.ToBase64String( result );
			}
		}

		// Text that does not decrypt with the key gives "".
		protected String Decrypt64( String value, String key )
		{
			try
			{
				byte[] data = Convert.FromBase64String( value );
				using ( Aes aes = NewAes( key ) )
				{
					byte[] iv = new byte[16];
					Array.Copy( data, iv, 16 );
					aes.IV = iv;
					using ( ICryptoTransform decryptor = aes.CreateDecryptor( ) )
					{
						return Encoding.UTF8.GetString( decryptor.TransformFinalBlock( data, 16, data.Length - 16 ) );
					}
				}
			}
			catch ( Exception )
			{
				return "";
			}
		}

		private static Aes NewAes( String key )
		{
			Aes aes = Aes.Create( );
			using ( SHA256 sha = SHA256.Create( ) )
			{
				aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ) );
			}
			return aes;
		}
	}

	// An ASP.NET handler: each request gets a new instance, which runs webExecute on it.
	public abstract class GXWebProcedure : GXProcedure, IHttpHandler
	{
		private String[] parms;
		private int nextPar;

		public abstract void webExecute( );

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest( HttpContext httpContext )
		{
			context.HttpContext = httpContext;
			webExecute( );
		}

		// The next of the comma-separated parameters of the query string; "" past the last.
		protected String GetNextPar( )
		{
			if ( parms == null )
			{
				String query = ( context.HttpContext == null ) ? "" : context.HttpContext.Request.Url.Query.TrimStart( '?' );
				parms = query.Split( ',' );
			}
			return ( nextPar < parms.Length ) ? HttpUtility.UrlDecode( parms[nextPar++] ) : "";
		}

		protected bool isJsOutputEnabled( )
		{
			return context.isAjaxRequest( );
		}
	}
}
