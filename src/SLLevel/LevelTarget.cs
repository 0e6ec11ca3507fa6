/*
 * Reads, patches and builds one FlatBuffers table with five fields: a level id, a target position
 * struct, an integer type, and two floats for curve and delay. Writers call StartLevelTarget, then
 * the Add methods, then EndLevelTarget on one builder. Readers get an instance from a buffer root
 * or from a LevelTutorial vector and read fields through the Table view.
 */
using System;
using Google.FlatBuffers;

namespace SLLevel
{
using global::System;
using global::Google.FlatBuffers;

public struct LevelTarget : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static LevelTarget GetRootAsLevelTarget(ByteBuffer _bb) { return GetRootAsLevelTarget(_bb, new LevelTarget()); }
  public static LevelTarget GetRootAsLevelTarget(ByteBuffer _bb, LevelTarget obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public LevelTarget __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Field slots sit at vtable offset 4 plus 2 times the field index, so LevelId is at 4 and Delay
  /// at 12; an absent slot reads as the default.
  /// </summary>
  public int LevelId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Patching works only in place: if the field was left out of the buffer, false is returned and
  /// nothing changes.
  /// </summary>
  public bool MutateLevelId(int LevelId) { int o = __p.__offset(4); if (o != 0) { __p.bb.PutInt(o + __p.bb_pos, LevelId); return true; } else { return false; } }
  public SLLevel.Vector3? Target { get { int o = __p.__offset(6); return o != 0 ? (SLLevel.Vector3?)(new SLLevel.Vector3()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public int Type { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public bool MutateType(int Type) { int o = __p.__offset(8); if (o != 0) { __p.bb.PutInt(o + __p.bb_pos, Type); return true; } else { return false; } }
  public float Curve { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public bool MutateCurve(float Curve) { int o = __p.__offset(10); if (o != 0) { __p.bb.PutFloat(o + __p.bb_pos, Curve); return true; } else { return false; } }
  public float Delay { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public bool MutateDelay(float Delay) { int o = __p.__offset(12); if (o != 0) { __p.bb.PutFloat(o + __p.bb_pos, Delay); return true; } else { return false; } }

  public static void StartLevelTarget(FlatBufferBuilder builder) { builder.StartTable(5); }
  /// <summary>
  /// A value equal to the default, such as level id 0, is not written, so a later Mutate call for
  /// that field returns false.
  /// </summary>
  public static void AddLevelId(FlatBufferBuilder builder, int LevelId) { builder.AddInt(0, LevelId, 0); }
  /// <summary>
  /// The struct is stored inline in the table, so its Vector3 is created inside the open table just
  /// before this call, as Save does.
  /// </summary>
  public static void AddTarget(FlatBufferBuilder builder, Offset<SLLevel.Vector3> TargetOffset) { builder.AddStruct(1, TargetOffset.Value, 0); }
  public static void AddType(FlatBufferBuilder builder, int Type) { builder.AddInt(2, Type, 0); }
  public static void AddCurve(FlatBufferBuilder builder, float Curve) { builder.AddFloat(3, Curve, 0.0f); }
  public static void AddDelay(FlatBufferBuilder builder, float Delay) { builder.AddFloat(4, Delay, 0.0f); }
  public static Offset<SLLevel.LevelTarget> EndLevelTarget(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SLLevel.LevelTarget>(o);
  }
};


}
