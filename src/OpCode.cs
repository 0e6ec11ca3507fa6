/*
 * Numbers every message kind in the protocol. The values come in blocks that start at explicit
 * numbers (0, 17, 27, 31, 37, 500, 1000, 1030, 1500, 2000, 3000, 4000, 4100, 5000), and each later
 * member in a block counts up by one. The OriginalName attribute gives each value's protobuf name,
 * which Google.Protobuf's JSON formatting and parsing use instead of the C# member name. So a
 * renamed member keeps its text form, but a reordered one changes its number.
 */
using Google.Protobuf.Reflection;

/// <summary>
/// Binary protobuf sends the integer value, not the member name, so both ends must agree on the
/// numbers. Adding a member inside an implicitly numbered run shifts every later member in that
/// run: inserting one before StopMatch would move StopMatch from 11 to 12.
/// </summary>
public enum OpCode
{
	[OriginalName("OPCODE_NONE")]
	None,
	[OriginalName("OPCODE_HEARTBEAT")]
	Heartbeat,
	[OriginalName("OPCODE_FRAME_DETAIL")]
	FrameDetail = 3,
	[OriginalName("OPCODE_INPUT_EVENT")]
	InputEvent,
	[OriginalName("OPCODE_START_MATCH")]
	StartMatch,
	[OriginalName("OPCODE_REQUEST_DATA")]
	RequestData,
	[OriginalName("OPCODE_RESPONSE_DATA")]
	ResponseData,
	[OriginalName("OPCODE_MATCH_RUNING")]
	MatchIsRuning,
	[OriginalName("OPCODE_MATCH_PHASE_CHANGED")]
	MatchPhaseChanged,
	[OriginalName("OPCODE_GAME_OVER")]
	GameOver,
	[OriginalName("OPCODE_STOP_MATCH")]
	StopMatch,
	[OriginalName("OPCODE_MATCH_SCORE_CHANGED")]
	MatchScoreChanged,
	[OriginalName("OPCODE_MATCH_PENALTIES_CHANGED")]
	MatchPenaltiesChanged,
	[OriginalName("OPCODE_MATCH_CREATED")]
	MatchCreated,
	[OriginalName("OPCODE_CHANGE_FORMATION")]
	ChangeFormation = 17,
	[OriginalName("OPCODE_MATCH_BACKUP")]
	MatchBackup,
	[OriginalName("OPCODE_SWITCH_PLAYER")]
	SwitchPlayer,
	[OriginalName("OPCODE_CHANGE_PLAYER_PROPERTY")]
	ChangePlayerProp,
	[OriginalName("OPCODE_SAVE_FILE")]
	SSave,
	[OriginalName("OPCODE_LOAD_FILE")]
	SLoad,
	[OriginalName("OPCODE_SET_BALL_POSITION")]
	SetBallPosition = 27,
	[OriginalName("OPCODE_EDITOR_BALL_INPUT")]
	EditorBallInput,
	[OriginalName("OPCODE_CREQUEST_STATISTICS")]
	CRequestStatistics = 31,
	[OriginalName("OPCODE_CSPREVIEW_FORMATION")]
	CsPreviewFormation,
	[OriginalName("OPCODE_CSPREVIEW_STARTPOS")]
	CsPreviewStartPos,
	[OriginalName("OPCODE_SCFORMATION_POSITIONS")]
	ScFormationPositions,
	[OriginalName("OPCODE_SCSTART_POSITIONS")]
	ScStartPositions,
	[OriginalName("OPCODE_SNOTIFY_FOUL_EVENT")]
	SNotifyFoulEvent = 37,
	[OriginalName("OPCODE_SNOTIFY_OVER_SIDE_EVENT")]
	SNotifyOverSideEvent,
	[OriginalName("OPCODE_CS_UPDATE_FOOTBALL_CONFIG")]
	CsUpdateFootballConfig,
	[OriginalName("OPCODE_SCOFFSIDE")]
	ScOffside,
	[OriginalName("OPCODE_CSUPDATE_PLAYER_PROPERTY")]
	CsUpdatePlayerProperty,
	[OriginalName("OPCODE_SC_TEAM_OFF_DEF_TRANSITION")]
	ScTeamOffDefTransition,
	[OriginalName("OPCODE_SC_LAST_TOUCH_PLAYER")]
	ScLastTouchPlayer,
	[OriginalName("OPCODE_SC_PASS_TO_OFFSIDE")]
	ScPassToOffside,
	[OriginalName("OPCODE_CREQUEST_PLAYER_CURRENT_ANIM")]
	CRequestPlayerCurrentAnim = 500,
	[OriginalName("OPCODE_CSLOAD_ANIM_LIST")]
	CsLoadAnimList,
	[OriginalName("OPCODE_SCANIMATION_LIST")]
	ScAnimationList,
	[OriginalName("OPCODE_CSPLAYANIMATIONTO")]
	CsPlayanimationto,
	[OriginalName("OPCODE_SCANIMATION_FRAME_EXTENSION")]
	ScAnimationFrameExtension,
	[OriginalName("OPCODE_SCRELOAD_ANIM_FRAME")]
	ScReloadAnimFrame,
	[OriginalName("OPCODE_CSLOAD_GKDUMMYS")]
	CsLoadGkdummys,
	[OriginalName("OPCODE_CSSELECT_ANIM_BY_FILTERS")]
	CsSelectAnimByFilters,
	[OriginalName("OPCODE_SCSL_WAIT_INPUT")]
	ScSlWaitInput = 1000,
	[OriginalName("OPCODE_CSSL_INPUT")]
	CsSlInput,
	[OriginalName("OPCODE_CS_SCRIPTING_REPLAY")]
	CsSlReplay,
	[OriginalName("OPCODE_SC_SCRIPTING_REPLAY")]
	ScSlReplay,
	[OriginalName("OPCODE_SCSL_INPUT_SAVED")]
	ScSlInputSaved,
	[OriginalName("OPCODE_CSSL_RETRY")]
	CsSlRetry,
	[OriginalName("OPCODE_SCSL_RETRY")]
	ScSlRetry,
	[OriginalName("OPCODE_SC_SCRIPTING_FAIL")]
	ScSlFail,
	[OriginalName("OPCODE_SCSL_CANCEL_FORCE_DESIGNATE")]
	ScSlCancelForceDesignate,
	[OriginalName("OPCODE_SCSL_START_LAST_DITCH")]
	ScSlStartLastDitch,
	[OriginalName("OPCODE_SCSL_END_LAST_DITCH")]
	ScSlEndLastDitch,
	[OriginalName("OPCODE_SCSL_GAMEOVER")]
	ScSlGameOver,
	[OriginalName("OPCODE_CSSL_QUICKWIN")]
	CsSlQuickWin,
	[OriginalName("OPCODE_SCSL_START_ENDPHASE")]
	ScSlStartEndPhase,
	[OriginalName("OPCODE_SCSL_STOP_ENDPHASE")]
	ScSlStopEndPhase,
	[OriginalName("OPCODE_CS_SETUP_DIFFICULTY")]
	CsSetupDifficulty,
	[OriginalName("OPCODE_CS_UPDATE_FPS")]
	ScSlFps,
	[OriginalName("OPCODE_CSSL_TEST_SHOT_PARAMS")]
	CsSlTestShotParams = 1030,
	[OriginalName("OPCODE_SCSL_TEST_SHOT_RESULT")]
	ScSlTestShotResult,
	[OriginalName("OPCODE_CSSL_TEST_PASS_PARAMS")]
	CsSlTestPassParams,
	[OriginalName("OPCODE_SCSL_TEST_PASS_RESULT")]
	ScSlTestPassResult,
	[OriginalName("OPCODE_CSSL_TEST_CLOSE_NETWORK")]
	CsSlTestCloseNetwork,
	[OriginalName("OPCODE_CS_CHANGE_RESTART_BALL_TAKER")]
	CsChangeRestartBallTaker = 1500,
	[OriginalName("OPCODE_SC_NOTIFY_PREPARE_SET_PIECE_EVENT")]
	SNotifyPrepareSetPieceEvent,
	[OriginalName("OPCODE_C_QUERY_FATIGUE")]
	CsQueryFatigue,
	[OriginalName("OPCODE_S_PUSH_FATIGUE")]
	SPushFatigue,
	[OriginalName("OPCODE_CS_CHANGE_TACTICS")]
	CsChangeTactics,
	[OriginalName("OPCODE_CS_UPDATE_FOOTBALL_CONFIGLIST")]
	CsUpdateFootballConfigList,
	[OriginalName("OPCODE_CS_UPDATE_CONTROLL_SIDE")]
	CsUpdateControllSide,
	[OriginalName("OPCODE_SC_SFXHEADER")]
	ScSfxHeader = 2000,
	[OriginalName("OPCODE_SC_SFX_SHORTPASS")]
	ScSfxShortPass,
	[OriginalName("OPCODE_SC_SFX_HIGHPASS")]
	ScSfxHighPass,
	[OriginalName("OPCODE_SC_SFX_SHOOT")]
	ScSfxShoot,
	[OriginalName("OPCODE_SC_SFX_SLIDING")]
	ScSfxSliding,
	[OriginalName("OPCODE_SC_SFX_COLLISION")]
	ScSfxCollision,
	[OriginalName("OPCODE_SC_SFX_DEFLECT")]
	ScSfxDeflect,
	[OriginalName("OPCODE_SC_SFX_DRIBBLE")]
	ScSfxDribble,
	[OriginalName("OPCODE_SC_SFX_WOODWORK")]
	ScSfxWoodwork,
	[OriginalName("OPCODE_SC_SFX_GOALNET_SHAKE")]
	ScSfxGoalnet,
	[OriginalName("OPCODE_SC_SFX_GOAL_SCORED")]
	ScSfxGoalScored,
	[OriginalName("OPCODE_SC_SFX_GOAL_MISSED")]
	ScSfxGoalMissed,
	[OriginalName("OPCODE_SC_SFX_DEFLECT_CHEER")]
	ScSfxDeflectCheer,
	[OriginalName("OPCODE_SC_SFX_BALL_BOUNCE")]
	ScSfxBallBounce,
	[OriginalName("OPCODE_SC_SFX_FOUL")]
	ScSfxFoul,
	[OriginalName("OPCODE_SC_SFX_FOUL_CARD")]
	ScSfxFoulCard,
	[OriginalName("OPCODE_SC_SFX_SUBSTITUTION")]
	ScSfxSubstitution,
	[OriginalName("OPCODE_SC_SFX_KICK_OFF")]
	ScSfxKickOff,
	[OriginalName("OPCODE_SC_SFX_HALF_TIME")]
	ScSfxHalfTime,
	[OriginalName("OPCODE_SC_SFX_FULL_TIME")]
	ScSfxFullTime,
	[OriginalName("OPCODE_SC_COMM_PASS")]
	ScCommPass = 3000,
	[OriginalName("OPCODE_SC_COMM_ONETOUCHSHOT")]
	ScCommOneTouchShot,
	[OriginalName("OPCODE_SC_COMM_NORMALGOAL")]
	ScCommNormalGoal,
	[OriginalName("OPCODE_SC_COMM_LONGGOAL")]
	ScCommLongGoal,
	[OriginalName("OPCODE_SC_COMM_HEADERGOAL")]
	ScCommHeaderGoal,
	[OriginalName("OPCODE_SC_COMM_INTERFERE")]
	ScCommInterfere,
	[OriginalName("OPCODE_SC_COMM_WOODWORK")]
	ScCommWoodwork,
	[OriginalName("OPCODE_SC_COMM_MISSNEAR")]
	ScCommMissNear,
	[OriginalName("OPCODE_SC_COMM_MISSFAR")]
	ScCommMissFar,
	[OriginalName("OPCODE_SC_COMM_DEFLECT")]
	ScCommDeflect,
	[OriginalName("OPCODE_SC_COMM_CATCH")]
	ScCommCatch,
	[OriginalName("OPCODE_SC_COMM_OWNGOAL")]
	ScCommOwnGoal,
	[OriginalName("OPCODE_SC_COMM_OVERSIDELINE")]
	ScCommOverSideline,
	[OriginalName("OPCODE_SC_COMM_OFFSIDE")]
	ScCommOffside,
	[OriginalName("OPCODE_SC_CINE_BALLTOUCH")]
	ScCineBallTouch = 4000,
	[OriginalName("OPCODE_SC_CINE_SELECT_ANIM")]
	ScCineSelectAnim,
	[OriginalName("OPCODE_SCSKIP_CINEMATICS")]
	CsSkipCinematics = 4100,
	[OriginalName("OPCODE_CS_CELEBRATION")]
	CsCelebration = 5000,
	[OriginalName("OPCODE_SC_CELEBRATION")]
	ScCelebration
}
