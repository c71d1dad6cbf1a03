// Stand-in for the GeneXus .NET runtime, which no package registry here serves: the web session and
// the web response as the program uses them.
using System;
using System.Collections.Concurrent;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
	public interface IGxSession
	{
		String Get( String key );
		void Set( String key, String value );
	}

	// The request's ASP.NET session.
	public class GxWebSession : IGxSession
	{
		private HttpSessionState session;

		public GxWebSession( HttpSessionState session )
		{
			this.session = session;
		}

		public String Get( String key )
		{
			return ( session[key] as String ) ?? "";
		}

		public void Set( String key, String value )
		{
			session[key] = value;
		}
	}

	// The session of a run with no web request, kept by its context.
	public class GxSession : IGxSession
	{
		private ConcurrentDictionary<String, String> values = new ConcurrentDictionary<String, String>( );

		public String Get( String key )
		{
			String value;
			return values.TryGetValue( key, out value ) ? value : "";
		}

		public void Set( String key, String value )
		{
			values[key] = value;
		}
	}
}

namespace GeneXus.Http.Server
{
	// Writes to the response of the context's request; a run with no request has none to write to.
	public class GxHttpResponse
	{
		private IGxContext context;

		public GxHttpResponse( IGxContext context )
		{
			this.context = context;
		}

		private HttpResponse Response
		{
			get { return ( context.HttpContext == null ) ? null : context.HttpContext.Response; }
		}

		public void AppendHeader( String name, String value )
		{
			if ( Response != null )
			{
				Response.AppendHeader( name, value );
			}
		}

		public void AddFile( String fileName )
		{
			if ( Response != null )
			{
				Response.WriteFile( fileName );
			}
		}

		public void AddString( String text )
		{
			if ( Response != null )
			{
				Response.Write( text );
			}
		}
	}
}
