/*
 * Post accepts exactly a String and forwards it to the typed Post. Anything else throws
 * ArgumentException.
 */
using System;

namespace VelleVan
{
public partial class SiCAPIMessageLuaRun : SiCAPIMessageBase
{
	public override void Post(Object obj)
	{
		if (obj.GetType() == typeof(System.String)) this.Post((System.String)obj);
		else throw new System.ArgumentException();
	}
}

}
