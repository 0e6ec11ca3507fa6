/*
 * Reads and builds the root table that holds a vector of LevelTarget tables. To build, create the
 * vector with CreateDataVector first, then call StartLevelTutorial, AddData and EndLevelTutorial,
 * and finish the buffer. To read, GetRootAsLevelTutorial follows the root offset and Data walks
 * the vector.
 */
using Google.FlatBuffers;

namespace SLLevel
{
using global::System;
using global::Google.FlatBuffers;

public struct LevelTutorial : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static LevelTutorial GetRootAsLevelTutorial(ByteBuffer _bb) { return GetRootAsLevelTutorial(_bb, new LevelTutorial()); }
  /// <summary>
  /// The root offset is the int stored at the buffer's Position; adding that Position to it locates
  /// the table.
  /// </summary>
  public static LevelTutorial GetRootAsLevelTutorial(ByteBuffer _bb, LevelTutorial obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public LevelTutorial __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each element is a 4-byte offset, so entry j sits at the vector start plus j times 4 and is
  /// followed to its table. j is meant to range from 0 to DataLength minus 1.
  /// </summary>
  public SLLevel.LevelTarget? Data(int j) { int o = __p.__offset(4); return o != 0 ? (SLLevel.LevelTarget?)(new SLLevel.LevelTarget()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int DataLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public static Offset<SLLevel.LevelTutorial> CreateLevelTutorial(FlatBufferBuilder builder,
      VectorOffset dataOffset = default(VectorOffset)) {
    builder.StartTable(1);
    LevelTutorial.AddData(builder, dataOffset);
    return LevelTutorial.EndLevelTutorial(builder);
  }

  public static void StartLevelTutorial(FlatBufferBuilder builder) { builder.StartTable(1); }
  public static void AddData(FlatBufferBuilder builder, VectorOffset dataOffset) { builder.AddOffset(0, dataOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so offsets are added from last to first, which leaves
  /// data[0] first when read.
  /// </summary>
  public static VectorOffset CreateDataVector(FlatBufferBuilder builder, Offset<SLLevel.LevelTarget>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreateDataVectorBlock(FlatBufferBuilder builder, Offset<SLLevel.LevelTarget>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static void StartDataVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<SLLevel.LevelTutorial> EndLevelTutorial(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SLLevel.LevelTutorial>(o);
  }
  public static void FinishLevelTutorialBuffer(FlatBufferBuilder builder, Offset<SLLevel.LevelTutorial> offset) { builder.Finish(offset.Value); }
  /// <summary>
  /// This variant writes a 4-byte length in front of the finished buffer.
  /// </summary>
  public static void FinishSizePrefixedLevelTutorialBuffer(FlatBufferBuilder builder, Offset<SLLevel.LevelTutorial> offset) { builder.FinishSizePrefixed(offset.Value); }
};


}
