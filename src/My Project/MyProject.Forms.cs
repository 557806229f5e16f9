/*
 * Gives each listed form one shared instance that is made lazily, and every property goes through
 * Instance. Instance reuses the stored form until that form is disposed. A closed form that was
 * shown modelessly is disposed, so the next access builds a fresh one. A hidden form keeps its
 * state and its texts.
 */
namespace 游隼浏览器.My
{
    internal static partial class MyProject
    {
        /// <summary>VB's My.Forms: one default instance of each form, made on first use and again once disposed.</summary>
        internal static class Forms
        {
            /// <summary>
            /// The field is passed by ref so the new form is written back into the caller's static
            /// field; without ref every access would build another form.
            /// </summary>
            private static T Instance<T>(ref T form) where T : System.Windows.Forms.Form, new()
            {
                // A null field covers the first access, and IsDisposed covers a form that has been
                // closed since the last access.
                if (form == null || form.IsDisposed) form = new T();
                return form;
            }

            private static global::游隼浏览器.遮罩层 _遮罩层;
            private static global::游隼浏览器.Form_下载管理 _Form_下载管理;
            private static global::游隼浏览器.Form_提示框 _Form_提示框;
            private static global::游隼浏览器.Form_插件中心 _Form_插件中心;
            private static global::游隼浏览器.form_新建下载 _form_新建下载;
            private static global::游隼浏览器.Form_询问框 _Form_询问框;
            private static global::游隼浏览器.fullscreen _fullscreen;
            private static global::游隼浏览器.layer_启动提示 _layer_启动提示;
            private static global::游隼浏览器.tip_Full_Screen _tip_Full_Screen;

            public static global::游隼浏览器.遮罩层 遮罩层 => Instance(ref _遮罩层);
            public static global::游隼浏览器.Form_下载管理 Form_下载管理 => Instance(ref _Form_下载管理);
            public static global::游隼浏览器.Form_提示框 Form_提示框 => Instance(ref _Form_提示框);
            public static global::游隼浏览器.Form_插件中心 Form_插件中心 => Instance(ref _Form_插件中心);
            public static global::游隼浏览器.form_新建下载 form_新建下载 => Instance(ref _form_新建下载);
            public static global::游隼浏览器.Form_询问框 Form_询问框 => Instance(ref _Form_询问框);
            public static global::游隼浏览器.fullscreen fullscreen => Instance(ref _fullscreen);
            public static global::游隼浏览器.layer_启动提示 layer_启动提示 => Instance(ref _layer_启动提示);
            public static global::游隼浏览器.tip_Full_Screen tip_Full_Screen => Instance(ref _tip_Full_Screen);
        }
    }
}
