// Stand-in for CommandLineParser 1.9 (working replacement): attributes, ParserSettings and Parser with verbs.
// "prog verb -c value --long value --flag": the verb picks the sub-options property marked [VerbOption];
// an unknown verb, "help" or a bad option writes the help text to HelpWriter and fails the parse.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CommandLine
{
    [AttributeUsage(AttributeTargets.Property)]
    public class OptionAttribute : Attribute
    {
        public OptionAttribute()
        {
        }

        public OptionAttribute(char shortName)
        {
            ShortName = shortName;
        }

        public OptionAttribute(string longName)
        {
            LongName = longName;
        }

        public OptionAttribute(char shortName, string longName)
        {
            ShortName = shortName;
            LongName = longName;
        }

        public char? ShortName { get; private set; }
        public string LongName { get; private set; }
        public string HelpText { get; set; }
        public object DefaultValue { get; set; }
        public bool Required { get; set; }
        public string MutuallyExclusiveSet { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VerbOptionAttribute : Attribute
    {
        public VerbOptionAttribute(string longName)
        {
            LongName = longName;
        }

        public string LongName { get; private set; }
        public string HelpText { get; set; }
    }

    /// <summary>Marks the method returning the top level help text.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class HelpOptionAttribute : Attribute
    {
    }

    /// <summary>Marks the method GetUsage(string verb) returning a verb's help text.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class HelpVerbOptionAttribute : Attribute
    {
    }

    public class ParserSettings
    {
        public ParserSettings()
        {
            CaseSensitive = true;
            ParsingCulture = CultureInfo.InvariantCulture;
        }

        public bool CaseSensitive { get; set; }
        /// <summary>
        /// This setting is stored but never read in this stub, so options sharing a
        /// MutuallyExclusiveSet are never rejected, while the library's parser enforces those sets
        /// when it is on.
        /// </summary>
        public bool MutuallyExclusive { get; set; }
        public TextWriter HelpWriter { get; set; }
        public CultureInfo ParsingCulture { get; set; }
    }

    public class Parser
    {
        private readonly ParserSettings _settings = new ParserSettings();

        public Parser()
        {
        }

        public Parser(Action<ParserSettings> configuration)
        {
            configuration(_settings);
        }

        public Parser(ParserSettings settings)
        {
            _settings = settings;
        }

        public ParserSettings Settings
        {
            get { return _settings; }
        }

        /// <summary>Parses options (no verbs) into the options object.</summary>
        public bool ParseArguments(string[] args, object options)
        {
            if (Parse(args, 0, options))
            {
                return true;
            }
            WriteHelp(options, null);
            return false;
        }

        /// <summary>Parses "verb options..." and reports the verb and its filled sub-options.</summary>
        public bool ParseArguments(string[] args, object options, Action<string, object> onVerbCommand)
        {
            if (args == null || args.Length == 0)
            {
                WriteHelp(options, null);
                return false;
            }
            var comparison = _settings.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var verbName = args[0];
            if (string.Equals(verbName, "help", comparison))
            {
                WriteHelp(options, args.Length > 1 ? args[1] : null);
                return false;
            }
            foreach (var property in options.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var verb = (VerbOptionAttribute)Attribute.GetCustomAttribute(property, typeof(VerbOptionAttribute));
                if (verb == null || !string.Equals(verb.LongName, verbName, comparison))
                {
                    continue;
                }
                var subOptions = property.GetValue(options, null);
                if (subOptions == null)
                {
                    subOptions = Activator.CreateInstance(property.PropertyType, true);
                    property.SetValue(options, subOptions, null);
                }
                if (!Parse(args, 1, subOptions))
                {
                    WriteHelp(options, verb.LongName);
                    onVerbCommand(verb.LongName, null);
                    return false;
                }
                onVerbCommand(verb.LongName, subOptions);
                return true;
            }
            WriteHelp(options, null);
            return false;
        }

        private bool Parse(string[] args, int start, object target)
        {
            var comparison = _settings.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var properties = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(p => new { Property = p, Option = (OptionAttribute)Attribute.GetCustomAttribute(p, typeof(OptionAttribute)) })
                .Where(p => p.Option != null)
                .ToList();
            foreach (var p in properties.Where(p => p.Option.DefaultValue != null))
            {
                p.Property.SetValue(target, Convert(p.Option.DefaultValue.ToString(), p.Property.PropertyType), null);
            }
            var seen = new System.Collections.Generic.HashSet<PropertyInfo>();
            for (int i = start; i < args.Length; i++)
            {
                var arg = args[i];
                string name;
                string value = null;
                bool isLong;
                if (arg.StartsWith("--", StringComparison.Ordinal))
                {
                    name = arg.Substring(2);
                    isLong = true;
                    int equals = name.IndexOf('=');
                    if (equals >= 0)
                    {
                        value = name.Substring(equals + 1);
                        name = name.Substring(0, equals);
                    }
                }
                else if (arg.StartsWith("-", StringComparison.Ordinal) && arg.Length > 1)
                {
                    name = arg.Substring(1, 1);
                    isLong = false;
                    if (arg.Length > 2)
                    {
                        value = arg.Substring(2);
                    }
                }
                else
                {
                    // Any argument that does not start with a dash fails the whole parse in this
                    // stub, where the library can collect such plain values into value-list or
                    // value-option properties.
                    return false;
                }
                var match = properties.FirstOrDefault(p => isLong
                    ? string.Equals(p.Option.LongName, name, comparison)
                    : p.Option.ShortName.HasValue && string.Equals(p.Option.ShortName.Value.ToString(), name, comparison));
                if (match == null)
                {
                    return false;
                }
                var type = match.Property.PropertyType;
                if (type == typeof(bool) && value == null)
                {
                    value = "true";
                }
                else if (value == null)
                {
                    if (i + 1 >= args.Length)
                    {
                        return false;
                    }
                    value = args[++i];
                }
                try
                {
                    match.Property.SetValue(target, Convert(value, type), null);
                }
                catch (FormatException)
                {
                    return false;
                }
                seen.Add(match.Property);
            }
            return properties.Where(p => p.Option.Required).All(p => seen.Contains(p.Property));
        }

        private object Convert(string value, Type type)
        {
            if (type == typeof(string))
            {
                return value;
            }
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsEnum)
            {
                return Enum.Parse(underlying, value, !_settings.CaseSensitive);
            }
            return System.Convert.ChangeType(value, underlying, _settings.ParsingCulture);
        }

        private void WriteHelp(object options, string verb)
        {
            if (_settings.HelpWriter == null)
            {
                return;
            }
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            if (verb != null)
            {
                var verbProperty = options.GetType().GetProperties(flags).FirstOrDefault(p =>
                {
                    var attribute = (VerbOptionAttribute)Attribute.GetCustomAttribute(p, typeof(VerbOptionAttribute));
                    return attribute != null && string.Equals(attribute.LongName, verb, StringComparison.OrdinalIgnoreCase);
                });
                var subOptions = verbProperty == null ? null : verbProperty.GetValue(options, null);
                var verbHelp = subOptions == null ? null : subOptions.GetType().GetMethods(flags).FirstOrDefault(m => Attribute.IsDefined(m, typeof(HelpVerbOptionAttribute)));
                if (verbHelp != null)
                {
                    _settings.HelpWriter.WriteLine(verbHelp.Invoke(subOptions, new object[] { verb }));
                    return;
                }
            }
            var help = options.GetType().GetMethods(flags).FirstOrDefault(m => Attribute.IsDefined(m, typeof(HelpOptionAttribute)));
            _settings.HelpWriter.WriteLine(help != null ? help.Invoke(options, null) : (string)Text.HelpText.AutoBuild(options));
        }
    }
}
