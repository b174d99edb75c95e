// Stand-in for the host's register library (DopFacade): the host program is not part of this
// project. Registers live in one shared store per library id; names match ignoring case; an absent
// name answers an entry whose Exists is false; table rows are 1-based; values are kept as given.
using System;
using System.Collections.Generic;

namespace Agilent.SoldaTor.Util.DopFacade
{
    public class RegLib
    {
        private static readonly Dictionary<int, List<Reg>> s_Stores = new Dictionary<int, List<Reg>>();
        private readonly List<Reg> m_Regs;

        public RegLib(int id)
        {
            lock (s_Stores)
            {
                if (!s_Stores.TryGetValue(id, out m_Regs))
                    s_Stores[id] = m_Regs = new List<Reg>();
            }
        }

        /// <summary>The registers of the store, in the order they were appended.</summary>
        public IList<Reg> Regs { get { return m_Regs; } }

        public void Append(Reg reg)
        {
            Remove(reg.Name);
            m_Regs.Add(reg);
        }

        public void Remove(string name)
        {
            m_Regs.RemoveAll(r => Names.Same(r.Name, name));
        }

        public Reg reg(string name)
        {
            return m_Regs.Find(r => Names.Same(r.Name, name)) ?? new Reg(name, false);
        }
    }

    public class Reg
    {
        private readonly SortedDictionary<int, Obj> m_Objs = new SortedDictionary<int, Obj>();

        public Reg(string name) : this(name, true) { }

        internal Reg(string name, bool exists)
        {
            Name = name;
            Exists = exists;
        }

        public string Name { get; private set; }
        public bool Exists { get; private set; }
        public IDictionary<int, Obj> Objs { get { return m_Objs; } }

        public void Append(Obj obj, int index)
        {
            Names.MustExist(Exists, Name);
            m_Objs[index] = obj;
        }

        public Obj obj(int index)
        {
            Obj o;
            return m_Objs.TryGetValue(index, out o) ? o : new Obj(false);
        }
    }

    public class Obj
    {
        private readonly List<Ndr> m_Ndrs = new List<Ndr>();
        private readonly List<Tab> m_Tabs = new List<Tab>();

        public Obj() : this(true) { }

        internal Obj(bool exists)
        {
            Exists = exists;
        }

        public bool Exists { get; private set; }
        public IList<Ndr> Ndrs { get { return m_Ndrs; } }
        public IList<Tab> Tabs { get { return m_Tabs; } }

        public void Append(Ndr ndr)
        {
            Names.MustExist(Exists, "object");
            m_Ndrs.RemoveAll(n => Names.Same(n.Name, ndr.Name));
            m_Ndrs.Add(ndr);
        }

        public void Append(Tab tab)
        {
            Names.MustExist(Exists, "object");
            m_Tabs.RemoveAll(t => Names.Same(t.Name, tab.Name));
            m_Tabs.Add(tab);
        }

        public Ndr ndr(string name)
        {
            return m_Ndrs.Find(n => Names.Same(n.Name, name)) ?? new Ndr(name, null, false);
        }

        public Ndr this[string name]
        {
            get { return ndr(name); }
        }

        public Tab tab(string name)
        {
            return m_Tabs.Find(t => Names.Same(t.Name, name)) ?? new Tab(name, false);
        }
    }

    public class Ndr
    {
        private object m_Value;

        public Ndr(string name, object value) : this(name, value, true) { }

        internal Ndr(string name, object value, bool exists)
        {
            Name = name;
            m_Value = value;
            Exists = exists;
        }

        public string Name { get; private set; }
        public bool Exists { get; private set; }

        public object Value
        {
            get { return m_Value; }
            set
            {
                Names.MustExist(Exists, Name);
                m_Value = value;
            }
        }
    }

    public class TabHdr : Ndr
    {
        public TabHdr(string name, object value) : base(name, value) { }

        internal TabHdr(string name) : base(name, null, false) { }
    }

    public class Tab
    {
        private readonly List<string> m_Columns = new List<string>();
        private readonly List<object> m_Defaults = new List<object>();
        private readonly List<object[]> m_Rows = new List<object[]>();
        private readonly List<TabHdr> m_Hdrs = new List<TabHdr>();

        public Tab(string name) : this(name, true) { }

        internal Tab(string name, bool exists)
        {
            Name = name;
            Exists = exists;
        }

        public string Name { get; private set; }
        public bool Exists { get; private set; }
        public int Rows { get { return m_Rows.Count; } }
        public IList<string> Columns { get { return m_Columns; } }
        public IList<TabHdr> Hdrs { get { return m_Hdrs; } }

        public void Append(TabHdr hdr)
        {
            Names.MustExist(Exists, Name);
            m_Hdrs.RemoveAll(h => Names.Same(h.Name, hdr.Name));
            m_Hdrs.Add(hdr);
        }

        public TabHdr hdr(string name)
        {
            return m_Hdrs.Find(h => Names.Same(h.Name, name)) ?? new TabHdr(name);
        }

        public void AddColumn(string name, object defaultValue)
        {
            Names.MustExist(Exists, Name);
            m_Columns.Add(name);
            m_Defaults.Add(defaultValue);
            for (int i = 0; i < m_Rows.Count; i++)
            {
                object[] row = m_Rows[i];
                Array.Resize(ref row, m_Columns.Count);
                row[m_Columns.Count - 1] = defaultValue;
                m_Rows[i] = row;
            }
        }

        public void AddRows(int count)
        {
            Names.MustExist(Exists, Name);
            for (int i = 0; i < count; i++)
                m_Rows.Add(m_Defaults.ToArray());
        }

        public void DeleteRows(int first, int count)
        {
            m_Rows.RemoveRange(first - 1, count);
        }

        public object this[int row, string column]
        {
            get { return m_Rows[row - 1][Column(column)]; }
            set { m_Rows[row - 1][Column(column)] = value; }
        }

        private int Column(string column)
        {
            int index = m_Columns.FindIndex(c => Names.Same(c, column));
            if (index < 0)
                throw new ArgumentException("Table " + Name + " has no column " + column);
            return index;
        }
    }

    internal static class Names
    {
        public static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        public static void MustExist(bool exists, string name)
        {
            if (!exists)
                throw new InvalidOperationException("Register entry " + name + " does not exist");
        }
    }
}
