/*
 * Resolves a setting name to the text value stored for station GLOBALDNA, caching every answer in
 * a dictionary that all instances share for the life of the process.
 */
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.dnaFusion.Operators
{
  public class SettingsLookup : ADescriptionLookup
  {
    static Dictionary<string, string> storedValues = new Dictionary<string, string>();

    public override string Lookup(string key)
    {
      if (storedValues.ContainsKey(key))
      {
        return storedValues[key];
      }

      var result = string.Empty;
      var _value = ADescriptionLookup.dbContext.dboDNASettings.FirstOrDefault(q => q.SettingName == key && q.StationName == "GLOBALDNA");
      if (_value != null)
      {
        result = _value.StringSetting1;
      }

      // Misses are cached as empty strings too, so a setting added to the table later is not seen
      // by this process.
      storedValues.Add(key, result);
      return result;
      
    }
  }
}
