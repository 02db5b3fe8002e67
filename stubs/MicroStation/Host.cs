// Stands in for MicroStation itself: `ustation.exe ADDIN.dll [KEYIN ...]` loads the add-in as MDL LOAD does,
// runs each key-in through the add-in's key-in table, and runs the message loop while a form is open.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Bentley.MicroStation
{
    /// <summary>
    /// Loads the add-in through its non-public IntPtr constructor, then sends each key-in to the
    /// first KeyinHandler whose words prefix it at a word break, passing the trimmed rest to that
    /// static method.
    /// </summary>
    public static class Host
    {
        static Assembly s_addInAssembly;
        static XDocument s_keyinTree;

        [STAThread]
        public static int Main(string[] args)
        {
            LoadAddIn(args[0]);
            foreach (string keyin in args.Skip(1))
            {
                Keyin(keyin);
            }
            if (Application.OpenForms.Count > 0)
            {
                Application.Run(new ApplicationContext(Application.OpenForms[0]));
            }
            return 0;
        }

        public static void LoadAddIn(string path)
        {
            s_addInAssembly = Assembly.LoadFrom(path);
            Type addInType = s_addInAssembly.GetTypes().First(t => t.IsDefined(typeof(AddInAttribute), false));
            AddInAttribute attribute = (AddInAttribute)addInType.GetCustomAttribute(typeof(AddInAttribute));
            s_keyinTree = XDocument.Load(s_addInAssembly.GetManifestResourceStream(attribute.KeyinTree));
            AddIn addIn = (AddIn)Activator.CreateInstance(addInType, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { IntPtr.Zero }, null);
            addIn.Start(new[] { path });
        }

        public static void Keyin(string keyin)
        {
            foreach (XElement handler in s_keyinTree.Descendants().Where(e => e.Name.LocalName == "KeyinHandler"))
            {
                string words = handler.Attribute("Keyin").Value;
                if (keyin.StartsWith(words, StringComparison.OrdinalIgnoreCase) && (keyin.Length == words.Length || keyin[words.Length] == ' '))
                {
                    string function = handler.Attribute("Function").Value;
                    int dot = function.LastIndexOf('.');
                    MethodInfo method = s_addInAssembly.GetType(function.Substring(0, dot), true).GetMethod(function.Substring(dot + 1), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    method.Invoke(null, new object[] { keyin.Substring(words.Length).Trim() });
                    return;
                }
            }
            Console.WriteLine("Unknown key-in: " + keyin);
        }
    }
}
