/*
 * Drives the match camera and the other camera scripts through the engine host and checks where
 * they end up. Most tests play a level, then steer the view with screen drags or with the camera's
 * height calls. They compare the transform against numbers worked out from that setup. Shoot drags
 * from the ball's screen point toward the world point (52.5, 0, 0). The remaining tests each put
 * one camera component on a bare object and run frames: the render-target check, a cine camera
 * tracing a transform, a preset camera under the gyroscope flag, and the debug camera under keys.
 */
using System.Linq;
using Cinemachine;
using EVROLIN;
using UnityEngine;
using Xunit;

public class CameraTests : GameTest
{
    static Transform MainCamera { get { return Camera.main.transform; } }

    /// <summary>
    /// Runs as many frames as EngineHost.Drag returns, so the whole gesture reaches the scripts
    /// before the test checks anything.
    /// </summary>
    static void Drag(Vector3 from, Vector3 to)
    {
        EngineHost.RunFrames(EngineHost.Drag(from.x, from.y, to.x, to.y));
    }

    static void Shoot()
    {
        Drag(Camera.main.WorldToScreenPoint(Ball), Camera.main.WorldToScreenPoint(new Vector3(52.5f, 0f, 0f)));
    }

    [Fact]
    public void TheMatchCameraLooksAtTheBallFromBehindAndAHorizontalSlideTurnsIt()
    {
        var match = PlayLevel();
        Vector3 onScreen = Camera.main.WorldToScreenPoint(Ball);
        // The ball sits at the screen centre (540, 960). A pitch tangent of 0.9 means the camera
        // drops 0.9 for each unit of horizontal distance to its target.
        Assert.Equal(540f, onScreen.x, 1);
        Assert.Equal(960f, onScreen.y, 1);
        Assert.Equal(90f, MainCamera.eulerAnglesY(), 1);
        Assert.Equal(0.9f, Mathf.Tan(MainCamera.rotation.eulerAngles.x * Mathf.Deg2Rad), 2);

        // Both points are at y 1900 and 300 pixels apart: 300 / 1080 * 180 = 50 degrees, which
        // takes the yaw from 90 to 140.
        Drag(new Vector3(400f, 1900f), new Vector3(700f, 1900f));

        // 300 of 1080 pixels turn it 300 / 1080 * 180 degrees; a touch off the pitch kicks nothing.
        Assert.Equal(140f, MainCamera.eulerAnglesY(), 1);
        Assert.True(match.BallDestInput.Waitinput);
        Assert.Contains("Start {", Log);
        // Every camera of the match view draws to the screen.
        Assert.Matches(@"allowMSAA: 0 RTs: (\d+), FXAA: \1\n", Log);
    }

    [Fact]
    public void TheHeightCallsMoveTheCameraOverTheirTimes()
    {
        PlayLevel();
        var camera = SoccerLegendCamera.Instance;
        float height = MainCamera.position.y;
        Assert.Equal(24f / 49f, camera.GetNormalizedHeight(), 3);

        // Each frame of the tween blends the length toward the target by the tween's fraction.
        camera.StartGoUp(1f);
        EngineHost.RunFrame();
        // One frame into StartGoUp(1), the length has moved only part of the way from 25, so it
        // lies between 26 and 30.
        Assert.InRange(camera.LengthPos2Lookat, 26f, 30f);
        EngineHost.RunSeconds(0.95f);
        // Once the second has passed, the tween has ended at normalized height 1 and the camera
        // stands twice as high.
        Assert.Equal(1f, camera.GetNormalizedHeight(), 3);
        Assert.Equal(2f * height, MainCamera.position.y, 1);

        camera.StartGoDown(0.5f, 0.2f);
        EngineHost.RunSeconds(0.5f);
        Assert.Equal(0.2f, camera.GetNormalizedHeight(), 3);

        camera.StartGoDefaultHeight();
        EngineHost.RunFrame();
        // The first frame of StartGoDefaultHeight leaves the length between 10.8 and 12. About two
        // seconds later it is 25 again, and the camera is back at its starting height.
        Assert.InRange(camera.LengthPos2Lookat, 10.8f, 12f);
        EngineHost.RunSeconds(1.95f);
        Assert.Equal(25f, camera.LengthPos2Lookat, 3);
        Assert.Equal(height, MainCamera.position.y, 1);

        // A higher normalized height turns the camera down more steeply from the same length.
        camera.SetNormalizeCameraHeight(1f);
        EngineHost.RunSeconds(3f);
        // The expected tangent is 0.9 * 50 / 25 = 1.8, twice the starting slope.
        Assert.Equal(0.9f * 50f / 25f, Mathf.Tan(MainCamera.rotation.eulerAngles.x * Mathf.Deg2Rad), 1);
        Assert.True(MainCamera.position.y > height + 4f);

        // A speed of -3 shortens the length from 25 to 22 in one second.
        camera.SetUpAndDownSpeed(-3f);
        EngineHost.RunSeconds(1f);
        Assert.Equal(22f, camera.LengthPos2Lookat, 1);
    }

    [Fact]
    public void ALevelSetUpAgainPutsTheCameraBackAtOnce()
    {
        var match = PlayLevel();
        Vector3 start = MainCamera.position;
        SoccerLegendCamera.Instance.StartGoUp(0.2f);
        Drag(new Vector3(400f, 1900f), new Vector3(700f, 1900f));
        Assert.NotEqual(start, MainCamera.position);

        // Retry must restore the camera within one frame: length 25 and position within 0.001 of
        // the start, with no tween.
        match.Retry();
        EngineHost.RunFrame();
        Assert.Equal(25f, SoccerLegendCamera.Instance.LengthPos2Lookat);
        Assert.True((MainCamera.position - start).magnitude < 1e-3f);
    }

    [Fact]
    public void AHijackedCameraStaysWhereItIs()
    {
        PlayLevel();
        // A hijacked camera ignores the same slide that turned it 50 degrees in the first test.
        SoccerLegendCamera.Instance.HijackCamera(true);
        Vector3 before = MainCamera.position;
        Drag(new Vector3(400f, 1900f), new Vector3(700f, 1900f));
        Assert.Equal(before, MainCamera.position);
        Assert.Equal(90f, MainCamera.eulerAnglesY(), 1);
    }

    [Fact]
    public void AfterAGoalTheCelebrationCameraCirclesTheScorerFromHisSide()
    {
        PlayLevel();
        Transform scorer = Find("athlete1").transform;
        Assert.False(Find("celebrationCamera").GetComponentInChildren<CinemachineVirtualCamera>().enabled);
        Assert.Null(Find("_LookatAdaptor"));

        Shoot();
        // Frames run until the goal is logged, then 25 more so the celebration camera has moved
        // into place.
        while (!Log.Contains("Goal!"))
            EngineHost.RunFrame();
        EngineHost.RunFrames(25);

        var celebration = Find("celebrationCamera").transform;
        Assert.True(celebration.GetComponentInChildren<CinemachineVirtualCamera>().enabled);
        // The _LookatAdaptor, absent before the goal, now sits on the scorer.
        Assert.True((scorer.position - Find("_LookatAdaptor").transform.position).magnitude < 1e-3f);
        // Left (the scorer stands at z 0): 8 to the scorer's left, 17 up, 3 behind.
        Assert.True((celebration.position - (scorer.position + new Vector3(-8f, 17f, -3f))).magnitude < 0.5f);
    }

    [Fact]
    public void AShotShowsOneCineCameraOfTheAttackedGoalTracingTheBall()
    {
        PlayLevel();
        Assert.Null(Find("oppoCamera1"));
        Assert.Null(Find("oppoCamera2"));

        Shoot();
        EngineHost.RunFrames(5);

        // After the shot, exactly one of the two oppo cameras exists and neither self camera does;
        // the one that exists faces the ball within 5 degrees.
        var shown = new[] { Find("oppoCamera1"), Find("oppoCamera2") }.Where(g => g != null).Single().transform;
        Assert.Null(Find("selfCamera1"));
        Assert.Null(Find("selfCamera2"));
        Vector3 toBall = (Ball - shown.position).normalized;
        Assert.True(Vector3.Angle(shown.forward, toBall) < 5f);
    }

    [Fact]
    public void CheckCameraRTCountsTheCamerasAndThoseDrawingToTheScreen()
    {
        // Three cameras, one of which draws into a render texture, so the log gives 3 after RTs
        // and 2 after FXAA.
        new GameObject("screen").AddComponent<Camera>();
        new GameObject("mirror").AddComponent<Camera>().targetTexture = new RenderTexture(256, 256, 0);
        new GameObject("check", typeof(Camera), typeof(Common.CheckCameraRT));
        EngineHost.RunFrame();
        Assert.Contains("allowMSAA: 0 RTs: 3, FXAA: 2", Log);
    }

    [Fact]
    public void ACineCameraTracesTheBallUntilStopped()
    {
        var ball = new GameObject("ball").transform;
        var cine = new GameObject("cine", typeof(Camera)).AddComponent<CineCamera>();
        cine.Init(ball);
        ball.position = new Vector3(10f, 0f, 10f);
        cine.PlanTraceData(default(EngineMessages.FrameDetail), 0f);
        EngineHost.RunFrame();
        // Seen from the origin, the ball at (10, 0, 10) lies at a yaw of 45 degrees.
        Assert.Equal(45f, cine.transform.eulerAnglesY(), 1);

        cine.StopTrace();
        // After StopTrace the ball moves to a yaw of -45 degrees, but the camera keeps 45.
        ball.position = new Vector3(-10f, 0f, 10f);
        EngineHost.RunFrame();
        Assert.Equal(45f, cine.transform.eulerAnglesY(), 1);
    }

    [Fact]
    public void APresetCameraTurnsWithTheGyroscopeOnlyWhenTheFlagIsOn()
    {
        var go = new GameObject("preset", typeof(Camera));
        // The object stays inactive while the limits and rotation are set, so they are in place
        // before the component first runs.
        go.SetActive(false);
        var preset = go.AddComponent<PresetCamera>();
        preset.xRotMin = -30;
        preset.xRotMax = 50;
        preset.yRotMin = -10;
        preset.yRotMax = 30;
        preset.transform.rotation = Quaternion.Euler(0f, 70f, 0f);
        go.SetActive(true);
        EngineHost.RunFrame();
        // With the flag off, the rotation set above stays at yaw 70.
        Assert.Equal(70f, preset.transform.eulerAnglesY(), 1);

        // The flag is a static shared by every test, so finally clears it even if an assert fails.
        GameF.isGyroscopeAngleCameraFlag = 1;
        try
        {
            // The phone upright and still: halfway between the limits.
            EngineHost.RunFrame();
            // Halfway between the limits: (-10 + 30) / 2 = 10 for yaw and (-30 + 50) / 2 = 10 for
            // pitch.
            Assert.Equal(10f, preset.transform.eulerAnglesY(), 1);
            Assert.Equal(10f, preset.transform.rotation.eulerAngles.x, 1);
        }
        finally
        {
            GameF.isGyroscopeAngleCameraFlag = 0;
        }
    }

    [Fact]
    public void TheDebugCameraMovesAndTurnsWithTheKeys()
    {
        var view = Object.Instantiate(Resources.Load<GameObject>("DebugCamera"));
        EngineHost.RunFrame();
        // One frame after instantiation, the prefab's component is the one registered as Instance.
        Assert.Same(view.GetComponent<DebugCamera>(), DebugCamera.Instance);

        for (int i = 0; i < 30; i++)
        {
            EngineHost.PressKey(KeyCode.W);
            EngineHost.RunFrame();
        }
        // Thirty frames of W carry it to z 20, about 0.67 a frame.
        Assert.Equal(20f, view.transform.position.z, 2);
        for (int i = 0; i < 30; i++)
        {
            EngineHost.PressKey(KeyCode.D);
            EngineHost.RunFrame();
        }
        // Thirty frames of D turn it to yaw 90, so W now moves it along +x.
        Assert.Equal(90f, view.transform.eulerAnglesY(), 1);
        for (int i = 0; i < 150; i++)
        {
            EngineHost.PressKey(KeyCode.W);
            EngineHost.RunFrame();
        }
        // It keeps over the pitch's margins.
        Assert.Equal(60f, view.transform.position.x, 2);
    }
}

/// <summary>
/// eulerAnglesY reads the world yaw, which Unity gives in the range 0 to 360.
/// </summary>
static class CameraTestExtensions
{
    public static float eulerAnglesY(this Transform t) { return t.rotation.eulerAngles.y; }
}
