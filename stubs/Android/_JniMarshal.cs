// Stands in for the Android build: the delegate types it generates for Java-to-managed callbacks,
// one per JNI signature (PP: the JNIEnv and the receiver, then one letter per parameter, then the
// return type).
public delegate void _JniMarshal_PPIB_V (IntPtr jnienv, IntPtr klass, int p0, sbyte p1);
public delegate IntPtr _JniMarshal_PPII_L (IntPtr jnienv, IntPtr klass, int p0, int p1);
public delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
public delegate sbyte _JniMarshal_PPI_B (IntPtr jnienv, IntPtr klass, int p0);
public delegate float _JniMarshal_PPI_F (IntPtr jnienv, IntPtr klass, int p0);
public delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);
public delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
public delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
public delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
public delegate void _JniMarshal_PPJIL_V (IntPtr jnienv, IntPtr klass, long p0, int p1, IntPtr p2);
public delegate void _JniMarshal_PPJL_V (IntPtr jnienv, IntPtr klass, long p0, IntPtr p1);
public delegate void _JniMarshal_PPLIII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
public delegate bool _JniMarshal_PPLILZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, bool p3);
public delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
public delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
public delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
public delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
public delegate void _JniMarshal_PPLZZIIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, bool p2, int p3, int p4, bool p5);
public delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
public delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
public delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
public delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
public delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
public delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
