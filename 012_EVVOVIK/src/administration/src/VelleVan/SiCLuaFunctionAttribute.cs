/*
 * Method attribute storing a function name and a help text, both set once in the constructor and
 * exposed through read-only properties.
 */
namespace VelleVan
{
   using System;

   [AttributeUsage(AttributeTargets.Method)]
	public class SiCLuaFunctionAttribute : Attribute
	{
		private string function;
		private string help;


		public SiCLuaFunctionAttribute(string function, string help)
		{
			this.function = function;
			this.help = help;
		}


		public string Function { get { return function; } }
		public string Help { get { return help; } }

	}
}
