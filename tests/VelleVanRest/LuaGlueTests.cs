/*
 * Registers glue functions with SiCLuaGlueCollection and calls them by name through the static
 * nonpublic Call and CallMethod methods of SiCRTLua, as Lua code would. AddAll finds LuaGlueSample
 * through its attributes. LuaVec is registered at run time to expose a field and an operator. Each
 * test removes its glue with RemoveAll at the end.
 */
using System;
using System.Reflection;
using System.Text;
using NUnit.Framework;
using VelleVan;

namespace Program.Tests.VelleVanRest
{
    /// <summary>
    /// The attribute's name becomes the prefix of every function in the class, as in vvtest.Twice.
    /// </summary>
    [SiCLuaAutoRegister("vvtest")]
    public class LuaGlueSample
    {
        /// <summary>
        /// A glue function reads its arguments from args.Parameters and returns through
        /// args.Results, so Twice(21.0) yields 42.0.
        /// </summary>
        [SiCLuaFunction("Twice", "usage: Twice(number)")]
        public static void Twice(object sender, SiCAPILuaEventArgs args) { args.Results.Add((double)args.Parameters[0] * 2); }

        /// <summary>
        /// A name that starts with a digit is not registered, so calling vvtest.9bad raises
        /// SiCLuaException.
        /// </summary>
        [SiCLuaFunction("9bad", "invalid name: not registered")]
        public static void Bad(object sender, SiCAPILuaEventArgs args) { }
    }

    public class LuaVec
    {
        public double X;
        public LuaVec(double x) { X = x; }
        /// <summary>
        /// Lua reaches this operator as __add.
        /// </summary>
        public static LuaVec operator +(LuaVec a, LuaVec b) { return new LuaVec(a.X + b.X); }
    }

    [TestFixture]
    public class LuaGlueTests
    {
        // The Lua engine of the native runtime (stand-in): calls a registered glue function by name.
        static object[] Lua(string method, params object[] args)
        {
            Type lua = typeof(SiCLuaGlueCollection).Assembly.GetType("SiCRTLua", true);
            // Invoke wraps thrown exceptions in TargetInvocationException. Rethrowing the inner
            // one lets the tests assert SiCLuaException directly.
            try { return (object[])lua.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Test]
        public void AssemblyGlueAndClrFunctionsAreCalledByName()
        {
            var glue = new SiCLuaGlueCollection();
            glue.AddAll(typeof(LuaGlueSample).Assembly);
            // The second AddAll adds the dotnet functions used below.
            glue.AddAll(typeof(SiCLuaClrFunctions).Assembly);

            Assert.AreEqual(new object[] { 42.0 }, Lua("Call", "vvtest.Twice", new object[] { 21.0 }));
            Assert.Throws<SiCLuaException>(() => Lua("Call", "vvtest.9bad", new object[0]));

            var sb = (StringBuilder)Lua("Call", "dotnet.New", new object[] { typeof(StringBuilder), "ab" })[0];
            Lua("Call", "dotnet.Invoke", new object[] { sb, "Append", "c" });
            Assert.AreEqual("abc", sb.ToString());
            // a wrong call becomes the Lua error of the call
            var error = Assert.Throws<SiCLuaException>(() => Lua("Call", "dotnet.New", new object[0]));
            StringAssert.Contains("Wrong numbers of arguments", error.Message);
            glue.RemoveAll();
        }

        [Test]
        public void RegisteredTypeExposesFieldsAndOperators()
        {
            var glue = new SiCLuaGlueCollection();
            glue.AddAll(typeof(SiCLuaClrFunctions).Assembly);
            Lua("Call", "dotnet.RegisterType", new object[] { typeof(LuaVec) });

            var a = (LuaVec)Lua("Call", "dotnet.New", new object[] { typeof(LuaVec), 2.0 })[0];
            // The public field X is exposed as get_X and set_X.
            Assert.AreEqual(new object[] { 2.0 }, Lua("CallMethod", a, "get_X", new object[0]));
            Lua("CallMethod", a, "set_X", new object[] { 3.0 });
            // After set_X puts 3, __add with a LuaVec of 4 gives 7.
            var sum = (LuaVec)Lua("CallMethod", a, "__add", new object[] { new LuaVec(4) })[0];
            Assert.AreEqual(7.0, sum.X);
            // an overloaded method called with one nil argument
            Lua("Call", "dotnet.RegisterType", new object[] { typeof(StringBuilder) });
            var sb = new StringBuilder("ab");
            // A single null argument still resolves to an Append overload, which returns the
            // builder itself.
            Assert.AreSame(sb, Lua("CallMethod", sb, "Append", new object[] { null })[0]);
            Lua("Call", "dotnet.UnregisterType", new object[] { typeof(StringBuilder) });

            // Lua's garbage collector releases the object through the type's __gc function
            Assert.IsEmpty(Lua("CallMethod", a, "__gc", new object[0]));

            Lua("Call", "dotnet.UnregisterType", new object[] { typeof(LuaVec) });
            // After UnregisterType, methods of LuaVec can no longer be called.
            Assert.Throws<SiCLuaException>(() => Lua("CallMethod", a, "get_X", new object[0]));
            glue.RemoveAll();
        }
    }
}
