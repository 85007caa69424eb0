namespace SurfaceForm.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SurfaceForm.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_放大 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_放大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_显示所有 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_显示所有", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_清空视图 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_清空视图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_窗口设置 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_窗口设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_绘图辅助_坐标轴 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_绘图辅助_坐标轴", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_绘图辅助_指北针 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_绘图辅助_指北针", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_绘图辅助_比例尺 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_绘图辅助_比例尺", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_绘图辅助_色标 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_绘图辅助_色标", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_绘图辅助_设置 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_绘图辅助_设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_视图居中 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_视图居中", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_设置_坐标轴设置 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_设置_坐标轴设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_设置_指北针设置 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_设置_指北针设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_设置_比例尺设置 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_设置_比例尺设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_设置_色标设置 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_设置_色标设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_设置默认视角 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_设置默认视角", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_转到默认视角 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_转到默认视角", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_输出_复制位图 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_输出_复制位图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_输出_复制矢量图 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_输出_复制矢量图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_适应视图宽度 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_适应视图宽度", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _00_公共_适应视图高度 {
            get {
                object obj = ResourceManager.GetObject("_00_公共_适应视图高度", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _11_平面_图层管理 {
            get {
                object obj = ResourceManager.GetObject("_11_平面_图层管理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _11_平面_多边形toolbox {
            get {
                object obj = ResourceManager.GetObject("_11_平面_多边形toolbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _11_平面_平面图设置 {
            get {
                object obj = ResourceManager.GetObject("_11_平面_平面图设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tubiao31_35 {
            get {
                object obj = ResourceManager.GetObject("tubiao31_35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tubiao31_47 {
            get {
                object obj = ResourceManager.GetObject("tubiao31_47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tubiao31_59 {
            get {
                object obj = ResourceManager.GetObject("tubiao31_59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tubiao31_61 {
            get {
                object obj = ResourceManager.GetObject("tubiao31_61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap X方向偏移 {
            get {
                object obj = ResourceManager.GetObject("X方向偏移", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Y方向偏移 {
            get {
                object obj = ResourceManager.GetObject("Y方向偏移", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 中边框 {
            get {
                object obj = ResourceManager.GetObject("中边框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 主标注 {
            get {
                object obj = ResourceManager.GetObject("主标注", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 主网格 {
            get {
                object obj = ResourceManager.GetObject("主网格", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井位置 {
            get {
                object obj = ResourceManager.GetObject("井位置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井名 {
            get {
                object obj = ResourceManager.GetObject("井名", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井名_39 {
            get {
                object obj = ResourceManager.GetObject("井名_39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井大小 {
            get {
                object obj = ResourceManager.GetObject("井大小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井点 {
            get {
                object obj = ResourceManager.GetObject("井点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井轨迹 {
            get {
                object obj = ResourceManager.GetObject("井轨迹", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井轨迹_37 {
            get {
                object obj = ResourceManager.GetObject("井轨迹_37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 井轨迹段 {
            get {
                object obj = ResourceManager.GetObject("井轨迹段", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 保存数据 {
            get {
                object obj = ResourceManager.GetObject("保存数据", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 内边框 {
            get {
                object obj = ResourceManager.GetObject("内边框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 分布连线设置 {
            get {
                object obj = ResourceManager.GetObject("分布连线设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 刻度线 {
            get {
                object obj = ResourceManager.GetObject("刻度线", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 参数设置 {
            get {
                object obj = ResourceManager.GetObject("参数设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 图层 {
            get {
                object obj = ResourceManager.GetObject("图层", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 图层显隐 {
            get {
                object obj = ResourceManager.GetObject("图层显隐", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 图面加井 {
            get {
                object obj = ResourceManager.GetObject("图面加井", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基线处理 {
            get {
                object obj = ResourceManager.GetObject("基线处理", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 填充方式 {
            get {
                object obj = ResourceManager.GetObject("填充方式", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 填充设置 {
            get {
                object obj = ResourceManager.GetObject("填充设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 处理字符 {
            get {
                object obj = ResourceManager.GetObject("处理字符", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 外边框 {
            get {
                object obj = ResourceManager.GetObject("外边框", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导入插值数据 {
            get {
                object obj = ResourceManager.GetObject("导入插值数据", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导入数据 {
            get {
                object obj = ResourceManager.GetObject("导入数据", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导出PDF {
            get {
                object obj = ResourceManager.GetObject("导出PDF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 导出插值数据 {
            get {
                object obj = ResourceManager.GetObject("导出插值数据", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 属性设置 {
            get {
                object obj = ResourceManager.GetObject("属性设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 平面 {
            get {
                object obj = ResourceManager.GetObject("平面", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 平面分析 {
            get {
                object obj = ResourceManager.GetObject("平面分析", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 提取数据 {
            get {
                object obj = ResourceManager.GetObject("提取数据", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 插值点属性 {
            get {
                object obj = ResourceManager.GetObject("插值点属性", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 数据表 {
            get {
                object obj = ResourceManager.GetObject("数据表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 查找井位 {
            get {
                object obj = ResourceManager.GetObject("查找井位", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 标注设置 {
            get {
                object obj = ResourceManager.GetObject("标注设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 校正方式 {
            get {
                object obj = ResourceManager.GetObject("校正方式", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 横向分布设置 {
            get {
                object obj = ResourceManager.GetObject("横向分布设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 次标注 {
            get {
                object obj = ResourceManager.GetObject("次标注", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 沉积相 {
            get {
                object obj = ResourceManager.GetObject("沉积相", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 测量工具 {
            get {
                object obj = ResourceManager.GetObject("测量工具", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 添加插值点 {
            get {
                object obj = ResourceManager.GetObject("添加插值点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 相名称 {
            get {
                object obj = ResourceManager.GetObject("相名称", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 相边界 {
            get {
                object obj = ResourceManager.GetObject("相边界", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 等值线 {
            get {
                object obj = ResourceManager.GetObject("等值线", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 等值线切换 {
            get {
                object obj = ResourceManager.GetObject("等值线切换", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 范围设置 {
            get {
                object obj = ResourceManager.GetObject("范围设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 输出PDF {
            get {
                object obj = ResourceManager.GetObject("输出PDF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 连线方式设置 {
            get {
                object obj = ResourceManager.GetObject("连线方式设置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 附加字符 {
            get {
                object obj = ResourceManager.GetObject("附加字符", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
