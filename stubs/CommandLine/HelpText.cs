// Stand-in for CommandLineParser 1.9 (working replacement): HelpText.AutoBuild lists the verbs or the
// options of an options object with their HelpText.
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CommandLine.Text
{
    public class HelpText
    {
        private readonly string _text;

        private HelpText(string text)
        {
            _text = text;
        }

        public static HelpText AutoBuild(object options)
        {
            return AutoBuild(options, null);
        }

        public static HelpText AutoBuild(object options, string verb)
        {
            var text = new StringBuilder();
            var entry = Assembly.GetEntryAssembly();
            if (entry != null)
            {
                var name = entry.GetName();
                text.AppendLine(name.Name + " " + name.Version);
            }
            if (!string.IsNullOrEmpty(verb))
            {
                text.AppendLine("Verb: " + verb);
            }
            text.AppendLine();
            foreach (var property in options.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var verbOption = (VerbOptionAttribute)Attribute.GetCustomAttribute(property, typeof(VerbOptionAttribute));
                if (verbOption != null)
                {
                    text.AppendLine(string.Format("  {0,-24} {1}", verbOption.LongName, verbOption.HelpText));
                    continue;
                }
                var option = (OptionAttribute)Attribute.GetCustomAttribute(property, typeof(OptionAttribute));
                if (option != null)
                {
                    var names = string.Join(", ", new[]
                    {
                        option.ShortName.HasValue ? "-" + option.ShortName.Value : null,
                        option.LongName != null ? "--" + option.LongName : null
                    }.Where(n => n != null));
                    text.AppendLine(string.Format("  {0,-24} {1}{2}", names, option.Required ? "Required. " : string.Empty, option.HelpText));
                }
            }
            return new HelpText(text.ToString());
        }

        public override string ToString()
        {
            return _text;
        }

        public static implicit operator string(HelpText helpText)
        {
            return helpText == null ? null : helpText._text;
        }
    }
}
