/*
 * Defines a remotable complex type holding a last-modified time, an integer key and a token
 * string, and each setter raises a property-change notification. ReadComplex and WriteComplex pick
 * one of two field orders from the serializer's RecordStrictOrder flag. Each read order matches
 * the write order of the same branch, so a reader and a writer that share the flag agree on the
 * layout.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using System.Reflection;
using System.Reflection.Emit;

namespace PrilaRio.dnaFusion.Flex.Companion
{  
  [RemObjects.SDK.Remotable(ActivatorClass = typeof(BaseDnaStruct_Activator))]
  [Obfuscation(Exclude=true)] 
  public class BaseDnaStruct : ComplexType
  {      
    private DateTime __LastModified;
    private int __UniqueKey;
    private String __Token;
    
    public virtual DateTime LastModified
    {
      get { return __LastModified; }
      set 
      {
        __LastModified = value;
        TriggerPropertyChanged("LastModified");
      }
    }
    
    public virtual int UniqueKey
    {
      get { return __UniqueKey; }
      set 
      {
        __UniqueKey = value;
        TriggerPropertyChanged("UniqueKey");
      }
    }
    
    [StreamAs(StreamingFormat.AnsiString)]
    public virtual String Token
    {
      get { return __Token; }
      set 
      {
        __Token = value;
        TriggerPropertyChanged("Token");
      }
    }
    
    override public void ReadComplex(Serializer aSerializer)
    {
      // With strict order the fields follow declaration order; otherwise Token comes before
      // UniqueKey, the same order WriteComplex uses in its else branch. Changing one list without
      // the other would read fields into the wrong slots.
      if(aSerializer.RecordStrictOrder)
      {      
        LastModified = aSerializer.ReadDateTime("LastModified");
        UniqueKey = aSerializer.ReadInt32("UniqueKey");
        Token = aSerializer.ReadAnsiString("Token");
      }
      else
      {
        LastModified = aSerializer.ReadDateTime("LastModified");
        Token = aSerializer.ReadAnsiString("Token");
        UniqueKey = aSerializer.ReadInt32("UniqueKey");
      }
    }
    
    override public void WriteComplex(Serializer aSerializer)
    {
      if(aSerializer.RecordStrictOrder)
      {      
        aSerializer.WriteDateTime("LastModified", LastModified);
        aSerializer.WriteInt32("UniqueKey", UniqueKey);
        aSerializer.WriteAnsiString("Token", Token);
      }
      else
      {
        aSerializer.WriteDateTime("LastModified", LastModified);
        aSerializer.WriteAnsiString("Token", Token);
        aSerializer.WriteInt32("UniqueKey", UniqueKey);
      }
    }
  }
}
