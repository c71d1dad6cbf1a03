using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The WorkWithPlus context of the session. The export reads none of its members.
	/// </summary>
	public class SdtWWPContext : GxUserType
	{
		public SdtWWPContext( IGxContext context )
		{
			this.context = context;
		}

	}

}
