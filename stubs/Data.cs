// Stand-in for the GeneXus .NET runtime, which no package registry here serves: the data stores and
// the provider that runs the cursors of the program's data store helpers on PostgreSQL, through Npgsql.
using System;
using System.Configuration;
using System.Text;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		NpgsqlConnection Connection { get; }
		void Close( );
	}

	// Its connection is the application's connection string of the same name, opened when first used.
	public class GxDataStore : IGxDataStore
	{
		private String name;
		private NpgsqlConnection connection;

		public GxDataStore( String name )
		{
			this.name = name;
		}

		public NpgsqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
					if ( settings == null )
					{
						throw new ConfigurationErrorsException( "The application's settings have no connection string named " + name );
					}
					connection = new NpgsqlConnection( settings.ConnectionString );
					connection.Open( );
				}
				return connection;
			}
		}

		public void Close( )
		{
			if ( connection != null )
			{
				connection.Dispose( );
				connection = null;
			}
		}
	}
}

namespace GeneXus.Data.NTier
{
	public static class DataStoreUtil
	{
		// Registers in the context the data stores that the application's settings name.
		public static void LoadDataStores( IGxContext context )
		{
			foreach ( ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings )
			{
				context.GetDataStore( settings.Name );
			}
		}
	}

	public enum GXType
	{
		Int16 = NpgsqlDbType.Smallint,
		Date = NpgsqlDbType.Date,
		VarChar = NpgsqlDbType.Varchar
	}

	public class ParDef
	{
		public ParDef( String name, GXType type, int length, int decimals )
		{
			Name = name;
			Type = type;
		}

		public String Name { get; private set; }
		public GXType Type { get; private set; }
	}

	// A cursor: its statement ("scmdbuf" where the helper builds it at each run) and its parameters.
	public class CursorDef
	{
		public CursorDef( String name, String statement, Object[] parameters )
		{
			Statement = statement;
			Parameters = parameters;
		}

		public String Statement { get; private set; }
		public Object[] Parameters { get; private set; }
	}

	// A row's columns, 1-based; a null reads as the type's empty value.
	public interface IFieldGetter
	{
		short getShort( int id );
		DateTime getDate( int id );
		String getVarchar( int id );
		bool wasNull( int id );
	}

	public interface IDataStoreHelper
	{
		String getDataStoreName( );
		CursorDef[] getCursors( );
		Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
	}

	public abstract class DataStoreHelperBase
	{
		public virtual String getDataStoreName( )
		{
			return "Default";
		}

		// A helper with dynamic cursors gives their statement and the parameters to skip (1).
		public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
		{
			return null;
		}

		protected void AddWhere( StringBuilder where, String condition )
		{
			where.Append( ( where.Length == 0 ) ? " WHERE " : " and " ).Append( condition );
		}
	}

	public interface IDataStoreProvider
	{
		void dynParam( int cursor, Object[] parms );
		void execute( int cursor, Object[] parms );
		void readNext( int cursor );
		short getStatus( int cursor );
		void close( int cursor );
	}

	// Runs a helper's cursors on its data store, each row read into that cursor's buffers.
	public class DataStoreProvider : IDataStoreProvider
	{
		private IGxContext context;
		private IDataStoreHelper helper;
		private Object[][] buffers;
		private CursorDef[] cursors;
		private Object[][] dynConstraints;
		private NpgsqlDataReader[] readers;
		private short[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors( );
			dynConstraints = new Object[cursors.Length][];
			readers = new NpgsqlDataReader[cursors.Length];
			status = new short[cursors.Length];
		}

		// The values that the next execute of a dynamic cursor builds its statement from.
		public void dynParam( int cursor, Object[] parms )
		{
			dynConstraints[cursor] = (Object[])parms[0];
		}

		public void execute( int cursor, Object[] parms )
		{
			close( cursor );
			String statement = cursors[cursor].Statement;
			short[] skip = new short[parms.Length];
			if ( dynConstraints[cursor] != null )
			{
				Object[] dynamic = helper.getDynamicStatement( cursor, context, dynConstraints[cursor] );
				statement = (String)dynamic[0];
				skip = (short[])dynamic[1];
			}
			NpgsqlCommand command = new NpgsqlCommand( statement, context.GetDataStore( helper.getDataStoreName( ) ).Connection );
			for ( int i = 0; i < parms.Length; i++ )
			{
				if ( skip[i] == 0 )
				{
					ParDef parDef = (ParDef)cursors[cursor].Parameters[i];
					command.Parameters.Add( new NpgsqlParameter( parDef.Name, (NpgsqlDbType)parDef.Type ) { Value = parms[i] } );
				}
			}
			readers[cursor] = command.ExecuteReader( );
			readNext( cursor );
		}

		// Status 101 once past the last row.
		public void readNext( int cursor )
		{
			if ( readers[cursor].Read( ) )
			{
				helper.getResults( cursor, new FieldGetter( readers[cursor] ), buffers[cursor] );
				status[cursor] = 0;
			}
			else
			{
				status[cursor] = 101;
			}
		}

		public short getStatus( int cursor )
		{
			return status[cursor];
		}

		public void close( int cursor )
		{
			if ( readers[cursor] != null )
			{
				readers[cursor].Dispose( );
				readers[cursor] = null;
			}
		}

		private class FieldGetter : IFieldGetter
		{
			private NpgsqlDataReader reader;

			public FieldGetter( NpgsqlDataReader reader )
			{
				this.reader = reader;
			}

			public short getShort( int id )
			{
				return wasNull( id ) ? (short)0 : reader.GetInt16( id - 1 );
			}

			public DateTime getDate( int id )
			{
				return wasNull( id ) ? DateTime.MinValue : reader.GetDateTime( id - 1 );
			}

			public String getVarchar( int id )
			{
				return wasNull( id ) ? "" : reader.GetString( id - 1 );
			}

			public bool wasNull( int id )
			{
				return reader.IsDBNull( id - 1 );
			}
		}
	}
}
