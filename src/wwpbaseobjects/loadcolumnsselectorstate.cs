/*
 * Reads the stored column selection by handing the key to usercustomizationsget with the same
 * context. The lookup therefore runs for whichever user that procedure reads, and its value comes
 * back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The column selection persisted for the signed-in user under the key, "" when there is none.
	/// </summary>
	public class loadcolumnsselectorstate : GeneXus.Procedure.GXProcedure
	{
		public loadcolumnsselectorstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_UserCustomizationsKey ,
		                     out String aP1_UserCustomizationsValue )
		{
			this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
			// Starts as "", which is what the caller gets when no row matches.
			this.AV9UserCustomizationsValue = "" ;
			executePrivate();
			aP1_UserCustomizationsValue=this.AV9UserCustomizationsValue;
		}

		void executePrivate( )
		{
			new usercustomizationsget(context ).execute(  AV8UserCustomizationsKey, out  AV9UserCustomizationsValue) ;
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private String AV8UserCustomizationsKey ;
		private String AV9UserCustomizationsValue ;
	}

}
