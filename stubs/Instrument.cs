// Stand-in for the host's instrument set-up: the host program is not part of this project. It
// fills the host's registers, host variables and module start values from an instrument file
// (XML), and prints registers and the module log the way the host would store them.
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;

namespace Agilent.SoldaTor.Host
{
    public static class Instrument
    {
        /// <summary>
        /// Reads &lt;variable name value/&gt;, &lt;module name&gt;&lt;set cmd value/&gt;&lt;/module&gt; and
        /// &lt;register name&gt;&lt;obj index&gt; with &lt;ndr name value/&gt; and &lt;tab name&gt; (its
        /// &lt;hdr name value/&gt;, &lt;column name default/&gt; and &lt;row column="value" …/&gt;).
        /// A value that reads as a number is kept as a double unless type="string" is given.
        /// </summary>
        public static void Load(string file, RegLib lib, CpProxy cp)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement v in doc.DocumentElement.SelectNodes("variable"))
                cp.Vars[v.GetAttribute("name")] = Value(v, "value");
            foreach (XmlElement m in doc.DocumentElement.SelectNodes("module"))
            {
                Module module = new Module(m.GetAttribute("name"));
                foreach (XmlElement s in m.SelectNodes("set"))
                    module.Settings[s.GetAttribute("cmd")] = s.GetAttribute("value");
                cp.Modules[module.Name] = module;
            }
            foreach (XmlElement r in doc.DocumentElement.SelectNodes("register"))
            {
                Reg reg = new Reg(r.GetAttribute("name"));
                lib.Append(reg);
                foreach (XmlElement o in r.SelectNodes("obj"))
                {
                    Obj obj = new Obj();
                    reg.Append(obj, int.Parse(o.GetAttribute("index")));
                    foreach (XmlElement n in o.SelectNodes("ndr"))
                        obj.Append(new Ndr(n.GetAttribute("name"), Value(n, "value")));
                    foreach (XmlElement t in o.SelectNodes("tab"))
                        obj.Append(LoadTab(t));
                }
            }
        }

        private static Tab LoadTab(XmlElement t)
        {
            Tab tab = new Tab(t.GetAttribute("name"));
            foreach (XmlElement h in t.SelectNodes("hdr"))
                tab.Append(new TabHdr(h.GetAttribute("name"), Value(h, "value")));
            XmlNodeList columns = t.SelectNodes("column");
            foreach (XmlElement c in columns)
                tab.AddColumn(c.GetAttribute("name"), Value(c, "default"));
            foreach (XmlElement row in t.SelectNodes("row"))
            {
                tab.AddRows(1);
                foreach (XmlElement c in columns)
                {
                    string name = c.GetAttribute("name");
                    if (row.HasAttribute(name))
                        tab[tab.Rows, name] = Value(row, name, c.GetAttribute("type"));
                }
            }
            return tab;
        }

        private static object Value(XmlElement e, string attribute, string type = null)
        {
            string text = e.GetAttribute(attribute);
            double number;
            if ((type ?? e.GetAttribute("type")) != "string"
                && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            return text;
        }

        /// <summary>Writes the named registers, with all their entries and tables.</summary>
        public static void Dump(RegLib lib, TextWriter w, params string[] names)
        {
            foreach (string name in names)
            {
                Reg reg = lib.reg(name);
                if (!reg.Exists)
                    continue;
                w.WriteLine("register " + reg.Name);
                foreach (var o in reg.Objs)
                {
                    foreach (Ndr n in o.Value.Ndrs)
                        w.WriteLine("  " + n.Name + " = " + Show(n.Value));
                    foreach (Tab t in o.Value.Tabs)
                    {
                        w.Write("  table " + t.Name);
                        foreach (TabHdr h in t.Hdrs)
                            w.Write("  " + h.Name + "=" + Show(h.Value));
                        w.WriteLine();
                        w.WriteLine("    row | " + string.Join(" | ", t.Columns));
                        for (int row = 1; row <= t.Rows; row++)
                        {
                            string[] cells = new string[t.Columns.Count];
                            for (int c = 0; c < cells.Length; c++)
                                cells[c] = Show(t[row, t.Columns[c]]);
                            w.WriteLine("    " + row + " | " + string.Join(" | ", cells));
                        }
                    }
                }
            }
        }

        private static string Show(object value)
        {
            return value is string ? "\"" + value + "\"" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
