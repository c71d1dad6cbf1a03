using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The grid state persisted for the signed-in user under the key, "" when there is none.
	/// </summary>
	public class loadgridstate : GeneXus.Procedure.GXProcedure
	{
		public loadgridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public String executeUdp( String aP0_GridStateKey )
		{
			this.AV8GridStateKey = aP0_GridStateKey;
			this.AV9GridStateXML = "" ;
			executePrivate();
			return AV9GridStateXML ;
		}

		void executePrivate( )
		{
			new usercustomizationsget(context ).execute(  AV8GridStateKey, out  AV9GridStateXML) ;
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private String AV8GridStateKey ;
		private String AV9GridStateXML ;
	}

}
