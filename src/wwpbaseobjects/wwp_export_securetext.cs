using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Guards an exported cell against formula injection: a value that begins with =, +, -, @, a
	/// tab or a carriage return gets a leading apostrophe; any other comes back unchanged.
	/// </summary>
	public class wwp_export_securetext : GeneXus.Procedure.GXProcedure
	{
		public wwp_export_securetext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_Text ,
		                     out String aP1_SecureText )
		{
			this.AV8Text = aP0_Text;
			this.AV9SecureText = "" ;
			executePrivate();
			aP1_SecureText=this.AV9SecureText;
		}

		void executePrivate( )
		{
			AV9SecureText = AV8Text;
			if ( ( StringUtil.Len( AV8Text) > 0 ) && ( "=+-@\t\r".IndexOf( AV8Text[0]) >= 0 ) )
			{
				AV9SecureText = "'" + AV8Text;
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private String AV8Text ;
		private String AV9SecureText ;
	}

}
