/*
 * Reads a level's pitch and player layout straight out of a FlatBuffers byte buffer, and writes
 * one through a FlatBufferBuilder. To read, GetRootAsLevelData finds the root table, and each
 * property looks up its field in the table's vtable, falling back to zero when the field is
 * absent. Mates and Opponents hand back views over inline 12-byte Vector3 structs. To write, build
 * the Mates and Opponents vectors first, because FlatBuffers allows no nested object while a table
 * is open. Then call StartLevelData, the Add calls, EndLevelData and FinishLevelDataBuffer, in
 * that order.
 */
using Google.FlatBuffers;

namespace SLLevel
{
using global::System;
using global::Google.FlatBuffers;

/// <summary>
/// A level's pitch and players as the match reads them: the pitch and goal sizes (the pitch's
/// length runs along x, the attacked goal at x = PitchHalfW), the positions of the player's team
/// (the first holds the ball) and of the opponents.
/// </summary>
public struct LevelData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  /// <summary>
  /// Uses a fresh default struct as the cursor. A LevelData is only a position in the buffer, so
  /// nothing is copied.
  /// </summary>
  public static LevelData GetRootAsLevelData(ByteBuffer _bb) { return GetRootAsLevelData(_bb, new LevelData()); }
  /// <summary>
  /// The buffer starts with an int offset to the root table, relative to Position. For example,
  /// with Position 0 and a stored 12, the table starts at byte 12.
  /// </summary>
  public static LevelData GetRootAsLevelData(ByteBuffer _bb, LevelData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public LevelData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot = 4 + 2 × field index, so slot 4 is field 0 (AddLevelId) and slot 6 is field 1
  /// (AddPitchHalfW). __offset returns 0 when the field was never written, which gives the default
  /// 0.
  /// </summary>
  public int LevelId { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float PitchHalfW { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PitchHalfH { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float GoalHalfWidth { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float GoalHeight { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float GoalDepth { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PenaltyAreaHalfW { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PenaltyAreaH { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float SmallPenaltyAreaHalfW { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float BallRadius { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// __vector gives the start of the element data, and each Vector3 is 12 bytes, so j = 2 reads
  /// from start + 24. Callers keep j below MatesLength. The result is null when the level has no
  /// mates field.
  /// </summary>
  public SLLevel.Vector3? Mates(int j) { int o = __p.__offset(24); return o != 0 ? (SLLevel.Vector3?)(new SLLevel.Vector3()).__assign(__p.__vector(o) + j * 12, __p.bb) : null; }
  /// <summary>
  /// Reads 0 when the field is absent, so a loop up to this length never calls Mates on a missing
  /// vector.
  /// </summary>
  public int MatesLength { get { int o = __p.__offset(24); return o != 0 ? __p.__vector_len(o) : 0; } }
  public SLLevel.Vector3? Opponents(int j) { int o = __p.__offset(26); return o != 0 ? (SLLevel.Vector3?)(new SLLevel.Vector3()).__assign(__p.__vector(o) + j * 12, __p.bb) : null; }
  public int OpponentsLength { get { int o = __p.__offset(26); return o != 0 ? __p.__vector_len(o) : 0; } }

  /// <summary>
  /// Must follow the building of both vectors, and must come before any Add call below.
  /// </summary>
  public static void StartLevelData(FlatBufferBuilder builder) { builder.StartTable(13); }
  /// <summary>
  /// The last argument is the default. A value equal to it is not written unless the builder forces
  /// defaults, and the reader yields the same 0 either way.
  /// </summary>
  public static void AddLevelId(FlatBufferBuilder builder, int LevelId) { builder.AddInt(0, LevelId, 0); }
  public static void AddPitchHalfW(FlatBufferBuilder builder, float PitchHalfW) { builder.AddFloat(1, PitchHalfW, 0.0f); }
  public static void AddPitchHalfH(FlatBufferBuilder builder, float PitchHalfH) { builder.AddFloat(2, PitchHalfH, 0.0f); }
  public static void AddGoalHalfWidth(FlatBufferBuilder builder, float GoalHalfWidth) { builder.AddFloat(3, GoalHalfWidth, 0.0f); }
  public static void AddGoalHeight(FlatBufferBuilder builder, float GoalHeight) { builder.AddFloat(4, GoalHeight, 0.0f); }
  public static void AddGoalDepth(FlatBufferBuilder builder, float GoalDepth) { builder.AddFloat(5, GoalDepth, 0.0f); }
  public static void AddPenaltyAreaHalfW(FlatBufferBuilder builder, float PenaltyAreaHalfW) { builder.AddFloat(6, PenaltyAreaHalfW, 0.0f); }
  public static void AddPenaltyAreaH(FlatBufferBuilder builder, float PenaltyAreaH) { builder.AddFloat(7, PenaltyAreaH, 0.0f); }
  public static void AddSmallPenaltyAreaHalfW(FlatBufferBuilder builder, float SmallPenaltyAreaHalfW) { builder.AddFloat(8, SmallPenaltyAreaHalfW, 0.0f); }
  public static void AddBallRadius(FlatBufferBuilder builder, float BallRadius) { builder.AddFloat(9, BallRadius, 0.0f); }
  public static void AddMates(FlatBufferBuilder builder, VectorOffset matesOffset) { builder.AddOffset(10, matesOffset.Value, 0); }
  /// <summary>
  /// Each element is 12 bytes, aligned to 4. The builder writes back to front, so elements go in as
  /// CreateVector3 calls in reverse order, and EndVector then gives the VectorOffset for AddMates.
  /// </summary>
  public static void StartMatesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(12, numElems, 4); }
  public static void AddOpponents(FlatBufferBuilder builder, VectorOffset opponentsOffset) { builder.AddOffset(11, opponentsOffset.Value, 0); }
  public static void StartOpponentsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(12, numElems, 4); }
  /// <summary>
  /// EndTable writes the vtable for the fields added since StartLevelData and returns the table's
  /// offset.
  /// </summary>
  public static Offset<SLLevel.LevelData> EndLevelData(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<SLLevel.LevelData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsLevelData reads back at the buffer's Position.
  /// </summary>
  public static void FinishLevelDataBuffer(FlatBufferBuilder builder, Offset<SLLevel.LevelData> offset) { builder.Finish(offset.Value); }
};


}
