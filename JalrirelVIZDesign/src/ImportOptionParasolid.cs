/*
 * Holds the Parasolid import settings in instance fields, each exposed through a one-line
 * ImportOption property override. No accessor validates or reacts to a value, so reads return
 * exactly what was last written. The constructor sets only SheetBody, which leaves the other flags
 * false and TessQuality at its enum default. These are the same eight options as the JT and
 * Inventor classes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VIZMConnector;
using static VIZMConnector.ConnectionInterface;

namespace Jalrirel.VIZDesign
{
  /// <summary>
  /// Because no override calls base, the base class's own storage or logic for these properties is
  /// bypassed on this type.
  /// </summary>
  public class ImportOptionParasolid : ImportOption
  {
    bool graphicalMode;
    ImportOption.importQuality tessQuality;
    bool hiddenEntity;
    bool suppressedEntity;
    /// <summary>
    /// This is the only field that differs from its zero state after construction. The constructor
    /// sets it to true.
    /// </summary>
    bool sheetBody;
    bool massProperty;
    bool healing;
    bool freeSurface;

    /// <summary>
    /// Browsable(true) keeps the option visible when the object is edited in a property grid.
    /// </summary>
    [Browsable(true)]
    public override bool GraphicalMode
    {
      // NoInlining keeps this getter from being inlined by the JIT.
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
    public ImportOptionParasolid()
    {
      // The virtual dispatch means a subclass overriding SheetBody would get this call before its
      // own constructor body.
      SheetBody = true;
    }
  }
}
