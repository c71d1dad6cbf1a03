/*
 * Keeps one WWPContext per session, stored as XML under the session key "WWPContext". The first
 * call in a session stores a fresh instance, and later calls rebuild it from the stored text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The WWPContext that the session holds, or a new one, which the session then keeps.
	/// </summary>
	public class loadwwpcontext : GeneXus.Procedure.GXProcedure
	{
		public loadwwpcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtWWPContext aP0_WWPContext )
		{
			this.AV8WWPContext = new SdtWWPContext(context) ;
			executePrivate();
			aP0_WWPContext=this.AV8WWPContext;
		}

		void executePrivate( )
		{
			AV9Session = context.GetSession();
			// The session returns an empty string for a missing key, so this branch runs on the
			// first call in the session.
			if ( StringUtil.StrCmp(AV9Session.Get("WWPContext"), "") == 0 )
			{
				AV9Session.Set("WWPContext", AV8WWPContext.ToXml());
			}
			else
			{
				AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "", "");
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		private GeneXus.Http.IGxSession AV9Session ;
		private SdtWWPContext AV8WWPContext ;
	}

}
