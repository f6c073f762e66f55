/*
 * Holds six on/off card-format options as an XML-RPC complex type. Each setter writes its private
 * backing field and calls the inherited TriggerPropertyChanged only when the new value differs
 * from the stored one, so assigning the same flag again raises nothing.
 */
using System;
using CookComputing.XmlRpc;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
  /// <summary>
  /// MappingAction.Ignore lets a received struct that lacks some of these members deserialize
  /// without error; any missing flag keeps its default of false.
  /// </summary>
  [Serializable, Obfuscation(Exclude=true), XmlRpcMissingMapping(MappingAction.Ignore)]
  public class DNACardFormatFlags : ComplexType
  {
    /// <summary>
    /// Constants are static compile-time values, so they belong to the type rather than to any
    /// instance and are not carried in a serialized object.
    /// </summary>
    [NonSerialized]
    public const string FlexVersion = "1.27";
    [NonSerialized]
    public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

    public virtual bool WiegandPulses
    {
      get { return this.__WiegandPulses; }
      set
      {
        // Equality guard: assigning true over true skips both the write and the notification.
        if (this.__WiegandPulses != value)
        {
          this.__WiegandPulses = value;
          this.TriggerPropertyChanged("WiegandPulses", true, true);
        }
      }
    }
    private bool __WiegandPulses;

    public virtual bool TrimZero
    {
      get { return this.__TrimZero; }
      set
      {
        if (this.__TrimZero != value)
        {
          this.__TrimZero = value;
          this.TriggerPropertyChanged("TrimZero", true, true);
        }
      }
    }
    private bool __TrimZero;

    public virtual bool Nibble
    {
      get { return this.__Nibble; }
      set
      {
        if (this.__Nibble != value)
        {
          this.__Nibble = value;
          this.TriggerPropertyChanged("Nibble", true, true);
        }
      }
    }
    private bool __Nibble;

    public virtual bool BiDirectional
    {
      get { return this.__BiDirectional; }
      set
      {
        if (this.__BiDirectional != value)
        {
          this.__BiDirectional = value;
          this.TriggerPropertyChanged("BiDirectional", true, true);
        }
      }
    }
    private bool __BiDirectional;

    public virtual bool Northern
    {
      get { return this.__Northern; }
      set
      {
        if (this.__Northern != value)
        {
          this.__Northern = value;
          this.TriggerPropertyChanged("Northern", true, true);
        }
      }
    }
    private bool __Northern;

    public virtual bool KeypadFilter
    {
      get { return this.__KeypadFilter; }
      set
      {
        if (this.__KeypadFilter != value)
        {
          this.__KeypadFilter = value;
          this.TriggerPropertyChanged("KeypadFilter", true, true);
        }
      }
    }
    private bool __KeypadFilter;
  }
}
