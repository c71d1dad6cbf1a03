// Stand-in for GAM, the GeneXus Access Manager sign-in service, which is not rebuilt here: the
// signed-in user's id is the application setting GAMUserId, and the functionality keys granted to it
// the comma-separated setting GAMFunctionalityKeys. A test may set both.
using System;
using System.Configuration;
using System.Linq;

namespace GeneXus.Programs.genexussecurity
{
	public static class SdtGAMUser
	{
		public static String UserId = ConfigurationManager.AppSettings["GAMUserId"] ?? "";

		public static String getid( )
		{
			return UserId;
		}
	}

	public static class SdtGAMRepository
	{
		public static String FunctionalityKeys = ConfigurationManager.AppSettings["GAMFunctionalityKeys"] ?? "";

		// True only when a user is signed in and holds the key.
		public static bool checkpermission( String key )
		{
			return SdtGAMUser.getid( ) != "" && FunctionalityKeys.Split( ',' ).Any( k => k.Trim( ) == key );
		}
	}
}
