using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Base of the tests: each test runs on its own copy of the data folder (SC_DATADIR), which is
	/// removed afterwards.
	/// </summary>
	public abstract class TestData : IDisposable
	{
		protected readonly string DataDir;

		protected TestData()
		{
			DataDir = Path.Combine(Path.GetTempPath(), "sctest_" + Guid.NewGuid().ToString("N"));
			CopyDir(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), DataDir);
			Environment.SetEnvironmentVariable(SCStandard.SCStd.DataDirVariable, DataDir);
		}

		public virtual void Dispose()
		{
			Environment.SetEnvironmentVariable(SCStandard.SCStd.DataDirVariable, null);
			try { Directory.Delete(DataDir, true); } catch (IOException) { }
		}

		private static void CopyDir(string source, string target)
		{
			Directory.CreateDirectory(target);
			foreach (string file in Directory.GetFiles(source))
				File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
			foreach (string dir in Directory.GetDirectories(source))
				CopyDir(dir, Path.Combine(target, Path.GetFileName(dir)));
		}

		/// <summary>
		/// A private field of a form, such as one of its controls.
		/// </summary>
		protected static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null)
					return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>
		/// Calls a private handler or method of a form.
		/// </summary>
		protected static object Call(object o, string name, params object[] args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
				if (m != null)
					return m.Invoke(o, args);
			}
			throw new MissingMethodException(o.GetType().Name, name);
		}
	}
}
