// Stand-in for the host's command processor (CpProxyLib) and the instrument modules it talks to:
// the host program and the instruments are not part of this project. It runs the statements the
// plug-ins send (assignments, sendmodule$, Remove; any other statement is a host macro and is only
// logged), keeps the host variables, and logs every command that reaches a module.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Agilent.SoldaTor.Util.CpProxyLib
{
    public class CpProxy
    {
        private readonly Dictionary<string, object> m_Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public CpProxy()
        {
            Modules = new Dictionary<string, Module>(StringComparer.OrdinalIgnoreCase);
            Log = new List<string>();
        }

        public Dictionary<string, Module> Modules { get; private set; }
        public List<string> Log { get; private set; }
        public IDictionary<string, object> Vars { get { return m_Vars; } }

        public void Execute(string commands)
        {
            foreach (string statement in Split(commands))
                Run(statement);
        }

        public void Execute(string commands, bool wait)
        {
            Execute(commands);
        }

        public string ExecuteStrFunction(string function)
        {
            return Convert.ToString(Evaluate(function.Trim()), CultureInfo.InvariantCulture);
        }

        public void GetVarNumber(string name, ref double value)
        {
            object v;
            if (m_Vars.TryGetValue(name, out v))
                value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        public void GetVarString(string name, ref string value)
        {
            object v;
            if (m_Vars.TryGetValue(name, out v))
                value = Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private void Run(string statement)
        {
            int eq = IndexOutsideQuotes(statement, '=');
            if (statement.StartsWith("Remove ", StringComparison.OrdinalIgnoreCase))
                m_Vars.Remove(statement.Substring(7).Trim());
            else if (eq > 0 && IsName(statement.Substring(0, eq).Trim()))
                m_Vars[statement.Substring(0, eq).Trim()] = Evaluate(statement.Substring(eq + 1).Trim());
            else
                Log.Add("host macro: " + statement);
        }

        private object Evaluate(string expression)
        {
            if (expression.StartsWith("\""))
                return Unquote(expression);
            int open = expression.IndexOf('(');
            if (open > 0 && expression.EndsWith(")"))
            {
                string function = expression.Substring(0, open).Trim();
                List<string> args = SplitArgs(expression.Substring(open + 1, expression.Length - open - 2));
                if (!function.Equals("sendmodule$", StringComparison.OrdinalIgnoreCase) || args.Count != 2)
                    throw new NotSupportedException("Unknown function: " + expression);
                return SendModule(Convert.ToString(Evaluate(args[0])), Convert.ToString(Evaluate(args[1])));
            }
            double number;
            if (double.TryParse(expression, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            object v;
            if (m_Vars.TryGetValue(expression, out v))
                return v;
            throw new NotSupportedException("Unknown expression: " + expression);
        }

        private string SendModule(string moduleName, string commands)
        {
            Module module;
            if (!Modules.TryGetValue(moduleName, out module))
            {
                Log.Add(moduleName + " (no such module) <- " + commands);
                return "ER 0000 no module " + moduleName;
            }
            string reply = "";
            foreach (string command in Split(commands))
            {
                reply = module.Send(command);
                Log.Add(module.Name + " <- " + command + "   -> " + reply);
            }
            return reply;
        }

        private static bool IsName(string text)
        {
            foreach (char c in text)
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '$')
                    return false;
            return text.Length > 0;
        }

        private static string Unquote(string literal)
        {
            return literal.Trim().Substring(1, literal.Trim().Length - 2).Replace("\"\"", "\"");
        }

        private static int IndexOutsideQuotes(string text, char wanted)
        {
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '"')
                    quoted = !quoted;
                else if (text[i] == wanted && !quoted)
                    return i;
            }
            return -1;
        }

        /// <summary>Splits at the separator outside quotes; empty parts are dropped.</summary>
        internal static List<string> Split(string text, char separator = ';')
        {
            List<string> parts = new List<string>();
            int i;
            while ((i = IndexOutsideQuotes(text, separator)) >= 0)
            {
                parts.Add(text.Substring(0, i));
                text = text.Substring(i + 1);
            }
            parts.Add(text);
            return parts.FindAll(p => p.Trim().Length > 0).ConvertAll(p => p.Trim());
        }

        private static List<string> SplitArgs(string text)
        {
            List<string> parts = new List<string>();
            int i;
            while ((i = IndexOutsideQuotes(text, ',')) >= 0)
            {
                parts.Add(text.Substring(0, i).Trim());
                text = text.Substring(i + 1);
            }
            parts.Add(text.Trim());
            return parts;
        }
    }

    /// <summary>
    /// Stand-in for one instrument module: it keeps its settings, sets one with "CMD value" and
    /// answers "CMD?" (also "ACT:CMD?", which reads the same setting) with "RA 0000 CMD value".
    /// </summary>
    public class Module
    {
        public Module(string name)
        {
            Name = name;
            Settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public string Name { get; private set; }
        public Dictionary<string, string> Settings { get; private set; }

        public string Send(string command)
        {
            if (command.EndsWith("?"))
            {
                string header = command.Substring(0, command.Length - 1).Trim();
                string value;
                Settings.TryGetValue(Key(header), out value);
                return "RA 0000 " + header + " " + value;
            }
            int space = command.IndexOf(' ');
            string name = space < 0 ? command : command.Substring(0, space);
            string argument = space < 0 ? "" : command.Substring(space + 1).Trim();
            // A setting with a plain first argument before a comma (DIAG:CRST BOTA,1000) is kept
            // per that argument.
            int comma = argument.IndexOf(',');
            if (comma > 0 && !argument.StartsWith("\""))
            {
                name += " " + argument.Substring(0, comma).Trim();
                argument = argument.Substring(comma + 1).Trim();
            }
            Settings[Key(name)] = argument;
            return "RA 0000 " + name;
        }

        private static string Key(string header)
        {
            return header.StartsWith("ACT:", StringComparison.OrdinalIgnoreCase) ? header.Substring(4) : header;
        }
    }
}
