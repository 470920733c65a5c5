/*
 * Stores the Inventor import settings as eight field-backed overrides of ImportOption properties,
 * with no logic beyond reading and writing the fields. The constructor is the only place defaults
 * differ from the zero state: GraphicalMode and SheetBody start true, and the rest start false or
 * at the enum default. Properties can be set in any order because no setter reads or changes
 * another field.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VIZMConnector;
using static VIZMConnector.ConnectionInterface;

namespace Jalrirel.VIZDesign
{
  /// <summary>
  /// The overrides never call the base accessors, so for this type the fields below are the only
  /// place the settings are kept.
  /// </summary>
  public class ImportOptionInventor : ImportOption
  {
    /// <summary>
    /// This field starts true because of the constructor, not because of its declaration.
    /// </summary>
    bool graphicalMode;
    ImportOption.importQuality tessQuality;
    bool hiddenEntity;
    bool suppressedEntity;
    bool sheetBody;
    bool massProperty;
    bool healing;
    bool freeSurface;

    /// <summary>
    /// Browsable(true) makes the property appear in a designer property grid.
    /// </summary>
    [Browsable(true)]
    public override bool GraphicalMode
    {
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

    /// <summary>
    /// NoInlining also applies to the constructor, so the JIT keeps it as its own call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImportOptionInventor()
    {
      // Both defaults are set through the overridable properties, so a derived class's overrides
      // would run here.
      GraphicalMode = true;
      SheetBody = true;
    }
  }
}
