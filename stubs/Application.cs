// Stand-in for the GeneXus .NET runtime, which no package registry here serves: the context that
// each object of the program runs in. Only the members that the program calls.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		HttpContext HttpContext { get; set; }
		LocalUtil localUtil { get; }
		String wjLoc { get; set; }
		short nUserReturn { get; set; }
		short Gx_err { get; set; }
		IGxDataStore GetDataStore( String name );
		IGxSession GetSession( );
		String GetCookie( String name );
		short SetCookie( String name, String value, String path, DateTime expires, String domain, int secure );
		short GetHttpSecure( );
		String GetPhysicalPath( );
		bool isAjaxRequest( );
		bool WillRedirect( );
		void Redirect( String url );
		void SetDefaultTheme( String theme );
		void SetSubmitInitialConfig( IGxContext caller );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		private Dictionary<String, IGxDataStore> dataStores = new Dictionary<String, IGxDataStore>( StringComparer.OrdinalIgnoreCase );
		private Dictionary<String, String> cookiesSet = new Dictionary<String, String>( );
		private IGxSession session;
		private String physicalPath;
		private String theme;

		// Takes the current web request, when there is one.
		public GxContext( )
		{
			HttpContext = HttpContext.Current;
			localUtil = new LocalUtil( );
			wjLoc = "";
		}

		public HttpContext HttpContext { get; set; }
		public LocalUtil localUtil { get; private set; }
		public String wjLoc { get; set; }
		public short nUserReturn { get; set; }
		public short Gx_err { get; set; }

		public IGxDataStore GetDataStore( String name )
		{
			lock ( dataStores )
			{
				IGxDataStore ds;
				if ( ! dataStores.TryGetValue( name, out ds ) )
				{
					ds = new GxDataStore( name );
					dataStores[name] = ds;
				}
				return ds;
			}
		}

		// The request's session; with no request, one that this context keeps.
		public IGxSession GetSession( )
		{
			if ( session == null )
			{
				session = ( HttpContext != null && HttpContext.Session != null ) ? (IGxSession)new GxWebSession( HttpContext.Session ) : new GxSession( );
			}
			return session;
		}

		// A cookie set in this request is read back before the request's own.
		public String GetCookie( String name )
		{
			String value;
			if ( cookiesSet.TryGetValue( name, out value ) )
			{
				return value;
			}
			HttpCookie cookie = ( HttpContext == null ) ? null : HttpContext.Request.Cookies[name];
			return ( cookie == null ) ? "" : cookie.Value;
		}

		public short SetCookie( String name, String value, String path, DateTime expires, String domain, int secure )
		{
			cookiesSet[name] = value;
			if ( HttpContext != null )
			{
				HttpCookie cookie = new HttpCookie( name, value );
				cookie.Path = String.IsNullOrEmpty( path ) ? "/" : path;
				if ( expires != DateTime.MinValue )
				{
					cookie.Expires = expires;
				}
				if ( ! String.IsNullOrEmpty( domain ) )
				{
					cookie.Domain = domain;
				}
				cookie.Secure = ( secure != 0 );
				cookie.HttpOnly = true;
				HttpContext.Response.Cookies.Add( cookie );
			}
			return 0;
		}

		public short GetHttpSecure( )
		{
			return (short)( ( HttpContext != null && HttpContext.Request.IsSecureConnection ) ? 1 : 0 );
		}

		// The web application's folder, else the application's base folder.
		public String GetPhysicalPath( )
		{
			if ( physicalPath != null )
			{
				return physicalPath;
			}
			return ( HttpContext != null ) ? HttpContext.Request.PhysicalApplicationPath : AppDomain.CurrentDomain.BaseDirectory;
		}

		public bool isAjaxRequest( )
		{
			return HttpContext != null && HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
		}

		public bool WillRedirect( )
		{
			return ! String.IsNullOrEmpty( wjLoc );
		}

		public void Redirect( String url )
		{
			if ( HttpContext != null )
			{
				HttpContext.Response.Redirect( url, false );
			}
		}

		public void SetDefaultTheme( String theme )
		{
			this.theme = theme;
		}

		// A copy that runs in the background: the caller's session and folder, no request of its own.
		public void SetSubmitInitialConfig( IGxContext caller )
		{
			session = caller.GetSession( );
			physicalPath = caller.GetPhysicalPath( );
			HttpContext = null;
		}

		public void CloseConnections( )
		{
			lock ( dataStores )
			{
				foreach ( IGxDataStore ds in dataStores.Values )
				{
					ds.Close( );
				}
			}
		}
	}
}
