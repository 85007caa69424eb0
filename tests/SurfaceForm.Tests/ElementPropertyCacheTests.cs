/*
 * Checks that window and surface styles stored in the per-view property cache survive a write to a
 * .sur.Property file and a read back under another view key. It also checks that coordinate and
 * level styles fill their WorkSpaceProp and LevelSetProp messages.
 */
using System;
using System.IO;
using SurfaceForm.Dialog.UserDefinePanelControl;
using SurfaceForm.ElementPropertyCache;
using TGS.GeoBaseProp;
using TGS.Surface;
using Xunit;

namespace SurfaceForm.Tests
{
    public class ElementPropertyCacheTests
    {
        [Fact]
        public void StylesWrittenForAWindowComeBackFromTheFile()
        {
            // Fresh keys keep this test's entries apart from any other view in the shared static
            // cache.
            string view = Guid.NewGuid().ToString(), copy = Guid.NewGuid().ToString();
            var window = new WindowsSetStyle { strGuid = "win-1", strWindowsName = "构造图", uWindowsColor = 0xFF336699, bScaleVisible = true };
            var level = new LevelStyle { strLevelGuid = "surf-1", counterLineColor = StyleColorType.AS_DEFINESELF_COLOR, fStep = 12.5f, nFlexBlod = 3 };
            BaseWindowsPropertyCache.updateElementPropertyCache(view, new BaseElementProperty("win-1", "窗口", 1666, false, window));
            BaseWindowsPropertyCache.updateElementPropertyCache(view, new BaseElementProperty("surf-1", "面", 52, false, level));
            string file = Path.Combine(Path.GetTempPath(), view + ".sur.Property");

            Assert.True(new SurfaceElementSetPropertyOper().writeToFileStream(view, file));
            // Reading into copy rather than view means the asserts below can only pass through the
            // file.
            Assert.True(new SurfaceElementSetPropertyOper().readPropDataToMem(copy, file));

            var w = (WindowsSetStyle)BaseWindowsPropertyCache.getBaseElementProp(copy, "win-1").objProp;
            Assert.Equal(0xFF336699u, w.uWindowsColor);
            Assert.Equal("构造图", w.strWindowsName);
            Assert.True(w.bScaleVisible);
            BaseElementProperty l = BaseWindowsPropertyCache.getBaseElementProp(copy, "surf-1");
            // The attribute is compared by value, so all four constructor values must come back
            // unchanged.
            Assert.Equal(new BaseElementPropertyAttribute("surf-1", "面", 52, false), l.objPropAttr);
            var ls = (LevelStyle)l.objProp;
            Assert.Equal(StyleColorType.AS_DEFINESELF_COLOR, ls.counterLineColor);
            Assert.Equal(12.5f, ls.fStep);
            Assert.Equal(3, ls.nFlexBlod);
        }

        [Fact]
        public void CoordinateAndLevelStylesFillTheirMessages()
        {
            var coord = new CoordPropStyle { nMainTickNum = 7, bMarkFtBlod = true, bMarkFtItalic = true, bGridVisible = true, gridLineStyle = StyleLineType.DASH_TYPE, fGridLineWidth = 3f };
            var prop = new WorkSpaceProp();
            Assert.True(coord.ConvertToCoordSetProp(ref prop));
            Assert.Equal(7u, prop.AxisX.Main);
            Assert.Equal(7u, prop.AxisY.Main);
            // Bold and italic both set yield a flag of 3.
            Assert.Equal(3, (int)prop.MainFont.Flag);
            Assert.Equal(WorkSpaceProp.Types.TickGridStyle.GRID_LINE, prop.Tick);
            Assert.Equal(StyleLineDefine.getLineTypeByType(StyleLineType.DASH_TYPE), prop.MainGridLine.Type);
            // A grid line width of 3 comes out as 0.3 in the message.
            Assert.Equal(0.3f, prop.MainGridLine.Width, 5);

            var level = new LevelStyle { strLevelGuid = "surf-2", counterLineColor = StyleColorType.AS_NODE_COLOR, fMinValue = 10, fMaxValue = 90, fStep = 5, bIsUseMin = true };
            var levelProp = new LevelSetProp();
            Assert.True(level.ConvertToLevelProp(ref levelProp, null, 0xFF00FF00));
            Assert.Equal("surf-2", levelProp.StrSurfaceGuid);
            // With AS_NODE_COLOR the contour line takes the 0xFF00FF00 passed to
            // ConvertToLevelProp.
            Assert.Equal(0xFF00FF00u, levelProp.ContourLineProp.LineStyle.Color);
            Assert.Equal(10.0, levelProp.ContourMapProp.AlgoPara.MinVal);
            // With bIsUseMin set, fMinValue reaches MinVal, and fStep becomes the Interval.
            Assert.Equal(5.0, levelProp.ContourMapProp.AlgoPara.Interval);
        }
    }
}
