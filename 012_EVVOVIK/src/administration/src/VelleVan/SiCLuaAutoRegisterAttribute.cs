/*
 * Attribute for classes and structs that stores one namespace string, set in the constructor and
 * exposed read-only through NameSpace.
 */
namespace VelleVan
{
   using System;

   [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class SiCLuaAutoRegisterAttribute : Attribute
	{
		private string nameSpace;


		public SiCLuaAutoRegisterAttribute(string nameSpace)
		{
			this.nameSpace = nameSpace;
		}


		public string NameSpace { get { return nameSpace; } }
	}
}
