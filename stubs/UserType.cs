// Stand-in for the GeneXus .NET runtime, which no package registry here serves: the base of the
// structured data types (SDTs), read from XML through their gxTpr_ members, and their collections.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxUserType
	{
		public IGxContext context;

		// Fills the members from the XML's elements, matched to the gxTpr_ members by name
		// whatever their case. Text that is no XML leaves the object as it is and gives false.
		public bool FromXml( String xml, Object messages, String name, String nameSpace )
		{
			XElement root;
			try
			{
				root = XElement.Parse( xml );
			}
			catch ( Exception )
			{
				return false;
			}
			readXml( root );
			return true;
		}

		private void readXml( XElement element )
		{
			foreach ( XElement child in element.Elements( ) )
			{
				PropertyInfo member = GetType( ).GetProperty( "gxTpr_" + child.Name.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase );
				if ( member == null )
				{
					continue;
				}
				IGxCollection collection = member.GetValue( this ) as IGxCollection;
				if ( collection != null )
				{
					collection.Clear( );
					foreach ( XElement itemElement in child.Elements( ) )
					{
						GxUserType item = (GxUserType)Activator.CreateInstance( collection.ItemType, context );
						item.readXml( itemElement );
						collection.AddItem( item );
					}
				}
				else if ( member.PropertyType == typeof( bool ) )
				{
					member.SetValue( this, child.Value.Trim( ) == "true" || child.Value.Trim( ) == "1" );
				}
				else
				{
					member.SetValue( this, Convert.ChangeType( child.Value, member.PropertyType, CultureInfo.InvariantCulture ) );
				}
			}
		}

		// Its scalar members, under the type's name less "Sdt".
		public String ToXml( )
		{
			XElement element = new XElement( GetType( ).Name.Substring( 3 ) );
			foreach ( PropertyInfo member in GetType( ).GetProperties( ).Where( p => p.Name.StartsWith( "gxTpr_" ) && ! ( p.GetValue( this ) is IGxCollection ) ) )
			{
				Object value = member.GetValue( this );
				element.Add( new XElement( member.Name.Substring( 6 ), ( value is bool ) ? ( (bool)value ? "true" : "false" ) : Convert.ToString( value, CultureInfo.InvariantCulture ) ) );
			}
			return element.ToString( SaveOptions.DisableFormatting );
		}
	}

	internal interface IGxCollection
	{
		Type ItemType { get; }
		void Clear( );
		void AddItem( Object item );
	}

	public class GXBaseCollection<T> : IGxCollection
	{
		private List<T> items = new List<T>( );

		public int Count
		{
			get { return items.Count; }
		}

		// 1-based.
		public T Item( int index )
		{
			return items[index - 1];
		}

		// Position 0 appends; any other inserts at that 1-based position.
		public void Add( T item, int index )
		{
			if ( index == 0 )
			{
				items.Add( item );
			}
			else
			{
				items.Insert( index - 1, item );
			}
		}

		// A stable sort by the named gxTpr_ member.
		public void Sort( String memberName )
		{
			PropertyInfo member = typeof( T ).GetProperty( "gxTpr_" + memberName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase );
			items = items.OrderBy( item => member.GetValue( item ) ).ToList( );
		}

		Type IGxCollection.ItemType
		{
			get { return typeof( T ); }
		}

		void IGxCollection.Clear( )
		{
			items.Clear( );
		}

		void IGxCollection.AddItem( Object item )
		{
			items.Add( (T)item );
		}
	}
}
