/*
 * Answers a permission question by passing the key straight to the GAM repository's check and
 * returning its bool. The result is false when no user is signed in or when the key is not
 * granted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Whether the signed-in user holds the functionality key, as GAM answers.
	/// </summary>
	public class secgamisauthbyfunctionalitykey : GeneXus.Procedure.GXProcedure
	{
		public secgamisauthbyfunctionalitykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_SecurityKey ,
		                     out bool aP1_IsAuthorized )
		{
			this.AV8SecurityKey = aP0_SecurityKey;
			// Defaults to false, so the out value is false until the check returns.
			this.AV9IsAuthorized = false ;
			executePrivate();
			aP1_IsAuthorized=this.AV9IsAuthorized;
		}

		void executePrivate( )
		{
			AV9IsAuthorized = GeneXus.Programs.genexussecurity.SdtGAMRepository.checkpermission(AV8SecurityKey);
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private String AV8SecurityKey ;
		private bool AV9IsAuthorized ;
	}

}
