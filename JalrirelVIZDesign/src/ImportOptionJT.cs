/*
 * Keeps the JT import settings as one private field per option, each reached only through an
 * ImportOption property override that plainly gets or sets it. No setter checks values or affects
 * other fields, so a caller can fill the options in any order. A new instance has SheetBody on,
 * every other flag off and TessQuality at the enum's default. The member set matches the Inventor
 * and Parasolid classes, but only SheetBody is turned on here.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VIZMConnector;
using static VIZMConnector.ConnectionInterface;

namespace Jalrirel.VIZDesign
{
  /// <summary>
  /// The accessors replace the base class versions outright and never call back into ImportOption.
  /// </summary>
  public class ImportOptionJT : ImportOption
  {
    bool graphicalMode;
    /// <summary>
    /// This field is never assigned by the constructor, so it reads as default(importQuality) until
    /// TessQuality is set.
    /// </summary>
    ImportOption.importQuality tessQuality;
    bool hiddenEntity;
    bool suppressedEntity;
    bool sheetBody;
    bool massProperty;
    bool healing;
    bool freeSurface;

    /// <summary>
    /// Browsable(true) lets a property grid list and edit this option.
    /// </summary>
    [Browsable(true)]
    public override bool GraphicalMode
    {
      // NoInlining stops the JIT from inlining the getter, so reads stay real method calls.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return graphicalMode;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        graphicalMode = value;
      }
    }

    [Browsable(true)]
    public override ImportOption.importQuality TessQuality
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return tessQuality;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        tessQuality = value;
      }
    }

    [Browsable(true)]
    public override bool HiddenEntity
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return hiddenEntity;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        hiddenEntity = value;
      }
    }

    [Browsable(true)]
    public override bool SuppressedEntity
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return suppressedEntity;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        suppressedEntity = value;
      }
    }

    [Browsable(true)]
    public override bool SheetBody
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return sheetBody;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        sheetBody = value;
      }
    }

    [Browsable(true)]
    public override bool MassProperty
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return massProperty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        massProperty = value;
      }
    }

    [Browsable(true)]
    public override bool Healing
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return healing;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        healing = value;
      }
    }

    [Browsable(true)]
    public override bool FreeSurface
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return freeSurface;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        freeSurface = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImportOptionJT()
    {
      // The default goes through the virtual SheetBody property rather than the field, so an
      // override in a subclass would see it.
      SheetBody = true;
    }
  }
}
