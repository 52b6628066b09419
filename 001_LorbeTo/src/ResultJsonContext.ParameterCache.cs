/*
 * Holds 274 static delegate slots, each of which can produce an array of System.Text.Json
 * constructor-parameter descriptions. They sit on a private static class nested in
 * ResultJsonContext, which derives from JsonSerializerContext and implements
 * IJsonTypeInfoResolver, so only code inside ResultJsonContext can read or write them. Each slot
 * holds one value that every instance of that context shares. Every slot starts out null and must
 * be assigned before it is invoked. This directive turns nullable annotations off until the
 * matching restore, so the compiler raises no warnings about these uninitialized reference fields.
 */
#nullable disable

internal sealed partial class ResultJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// A static class cannot be instantiated, so its fields exist once per loaded type rather than
    /// once per ResultJsonContext instance. Because the class is private, its public members are
    /// reachable only from within ResultJsonContext, including its other partial declarations. This
    /// class is not partial, so all of its code is here, and it has neither a static constructor
    /// nor field initializers. Each field therefore holds the default null until some code writes
    /// it.
    /// </summary>
    private static class ParameterCache
    {
        /// <summary>
        /// Each slot has the same shape as
        /// JsonObjectInfoValues.ConstructorParameterMetadataInitializer. That shape is a callback
        /// returning one JsonParameterInfoValues per constructor parameter, each carrying Name,
        /// ParameterType, Position, HasDefaultValue and DefaultValue. Invoking a slot that is still
        /// null throws NullReferenceException. Where a slot may not yet be set, guard it with a
        /// null check or call it with ?.Invoke().
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory001;
        /// <summary>
        /// Func&lt;JsonParameterInfoValues[]&gt; takes no arguments, so the delegate in a slot
        /// cannot tell which context instance or which options invoked it. Anything it needs to
        /// build its array must be captured when the delegate is created or read from static state.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory002;
        /// <summary>
        /// In .NET, assigning a delegate to a static reference field is one atomic reference write,
        /// so another thread sees either the old delegate or the new one, never a torn value. No
        /// lock or volatile access is used here. If two threads both find a slot null and each
        /// stores its own delegate, the later write is the one that remains.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory003;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory004;
        /// <summary>
        /// The zero-padded three-digit suffix keeps the names in numeric order when sorted as text:
        /// ParameterFactory009 sorts before ParameterFactory010. The suffix is only part of the
        /// identifier, not an index the runtime can look up, so code must name each slot explicitly
        /// rather than compute which one to use.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory005;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory006;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory007;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory008;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory009;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory010;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory011;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory012;
        /// <summary>
        /// Func&lt;T&gt; is a delegate type, so a slot can also hold a multicast delegate built
        /// with +=. Invoking such a delegate runs every target in order but returns only the last
        /// target's array. Plain assignment with = keeps one target per slot and so one predictable
        /// result.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory013;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory014;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory015;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory016;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory017;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory018;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory019;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory020;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory021;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory022;
        /// <summary>
        /// A slot's delegate may return an empty array, meaning zero parameter descriptions, and
        /// that is not the same as the slot itself being null. The empty-array case invokes
        /// normally and yields Length 0. The null case throws before any array exists, so code
        /// reading these fields has to keep the two apart.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory023;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory024;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory025;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory026;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory027;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory028;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory029;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory030;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory031;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory032;
        /// <summary>
        /// Within a returned array, JsonParameterInfoValues.Position gives a parameter's zero-based
        /// place in the constructor signature. For a two-argument constructor, the entries would
        /// carry Position 0 and Position 1. Keeping array order and those Position values in step
        /// makes the array easy to read by index as well as by Position.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory033;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory034;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory035;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory036;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory037;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory038;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory039;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory040;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory041;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory042;
        /// <summary>
        /// Reading a slot does no work by itself; only calling through the delegate does. A check
        /// such as slot != null is therefore cheap and has no side effects. Calling slot() may
        /// allocate a new array each time, depending entirely on the delegate stored there.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory043;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory044;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory045;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory046;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory047;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory048;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory049;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory050;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory051;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory052;
        /// <summary>
        /// Every ResultJsonContext instance reads these same fields, including instances created
        /// with different JsonSerializerOptions. A value stored in a slot is therefore seen by all
        /// of those instances at once, not only by the instance that stored it.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory053;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory054;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory055;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory056;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory057;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory058;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory059;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory060;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory061;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory062;
        /// <summary>
        /// The first use of ParameterCache from ResultJsonContext runs its type initialization.
        /// With no initializers present, that step leaves all 274 slots at null, so code that reads
        /// a slot first is never handed a ready-made delegate.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory063;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory064;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory065;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory066;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory067;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory068;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory069;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory070;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory071;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory072;
        /// <summary>
        /// The field type names JsonParameterInfoValues with full global:: qualification, so a type
        /// or namespace elsewhere in the program called System, Text or Json cannot shadow it.
        /// Slots added in the same form keep that protection against name clashes.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory073;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory074;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory075;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory076;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory077;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory078;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory079;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory080;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory081;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory082;
        /// <summary>
        /// Comparing two slots with == uses delegate equality. For Func&lt;T&gt;, two delegate
        /// objects compare equal when they wrap the same method with the same target, even if they
        /// are different objects. This matters for any code that tests whether a slot already holds
        /// a particular factory.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory083;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory084;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory085;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory086;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory087;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory088;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory089;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory090;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory091;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory092;
        /// <summary>
        /// The enclosing class is partial, so any partial declaration of ResultJsonContext in the
        /// same assembly can read or replace these slots. Because ParameterCache is private, that
        /// is the only route by which code outside this class reaches them.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory093;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory094;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory095;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory096;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory097;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory098;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory099;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory100;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory101;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory102;
        /// <summary>
        /// JsonParameterInfoValues.DefaultValue is typed object, so a default for a value-type
        /// parameter, such as an int default of 0, is stored boxed in the array a slot returns.
        /// HasDefaultValue has to be checked to tell a real default of null apart from having no
        /// default at all.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory103;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory104;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory105;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory106;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory107;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory108;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory109;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory110;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory111;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory112;
        /// <summary>
        /// A slot holds a delegate rather than a finished array, so building the
        /// JsonParameterInfoValues objects is deferred until the delegate runs. Holding the
        /// delegates costs one reference per slot, 274 references in all, whether or not any array
        /// is ever built.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory113;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory114;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory115;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory116;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory117;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory118;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory119;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory120;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory121;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory122;
        /// <summary>
        /// JsonParameterInfoValues.ParameterType holds a System.Type, so matching entries by type
        /// uses Type equality. For example, typeof(int) matches an int parameter but does not match
        /// an int? parameter, whose type is Nullable&lt;int&gt;.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory123;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory124;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory125;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory126;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory127;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory128;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory129;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory130;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory131;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory132;
        /// <summary>
        /// Reads of a slot are plain static field loads without synchronization, so another thread
        /// may replace the delegate between a null check and the call. Copying the field into a
        /// local first keeps the check and the call on the same delegate.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory133;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory134;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory135;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory136;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory137;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory138;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory139;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory140;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory141;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory142;
        /// <summary>
        /// These fields are public members of a private nested type. Reflection with GetFields and
        /// BindingFlags.Public | BindingFlags.Static on ParameterCache returns all 274 of them,
        /// which gives a way to enumerate the slots at run time without naming each one.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory143;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory144;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory145;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory146;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory147;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory148;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory149;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory150;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory151;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory152;
        /// <summary>
        /// Replacing a slot's delegate changes only what later reads of that slot return. It does
        /// not reach back into arrays the old delegate has already returned, so anything built from
        /// those earlier arrays still holds what they held.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory153;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory154;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory155;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory156;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory157;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory158;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory159;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory160;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory161;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory162;
        /// <summary>
        /// The fields are not readonly, so a slot can be reassigned at any point after type
        /// initialization, not only during construction. The compiler therefore never treats a
        /// slot's value as fixed, and every access goes back to the field itself.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory163;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory164;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory165;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory166;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory167;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory168;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory169;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory170;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory171;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory172;
        /// <summary>
        /// The field type and the disabled nullable context both allow a slot to be set back to
        /// null. Doing so returns the slot to its starting state, in which invoking it throws
        /// NullReferenceException again.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory173;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory174;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory175;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory176;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory177;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory178;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory179;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory180;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory181;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory182;
        /// <summary>
        /// A static lambda, a method group, or a lambda that closes over local state can all be
        /// stored in a slot. Each of them fits Func&lt;JsonParameterInfoValues[]&gt;, since the
        /// delegate takes no arguments and returns the array.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory183;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory184;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory185;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory186;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory187;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory188;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory189;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory190;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory191;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory192;
        /// <summary>
        /// A delegate stored here may capture objects. Those captured objects stay reachable for as
        /// long as the slot holds the delegate, which for a static field means as long as the type
        /// stays loaded, unless the slot is cleared or replaced.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory193;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory194;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory195;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory196;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory197;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory198;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory199;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory200;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory201;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory202;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory203;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory204;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory205;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory206;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory207;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory208;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory209;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory210;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory211;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory212;
        /// <summary>
        /// If a slot's delegate throws, the exception goes straight to whoever invoked the slot,
        /// because nothing in this class wraps the call. The slot keeps the same delegate
        /// afterwards, so the next invocation runs it again.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory213;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory214;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory215;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory216;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory217;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory218;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory219;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory220;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory221;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory222;
        /// <summary>
        /// The return type is a mutable array rather than a read-only list, so a caller can
        /// overwrite its entries, for example by swapping two JsonParameterInfoValues. If the
        /// delegate hands out one shared cached array, that change is seen by every later call to
        /// the slot.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory223;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory224;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory225;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory226;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory227;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory228;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory229;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory230;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory231;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory232;
        /// <summary>
        /// The number of slots is fixed in source; a new one means another field with the next
        /// number, ParameterFactory275, added after this block. No array or collection here records
        /// how many slots exist, so only reflection can enumerate them without naming each field.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory233;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory234;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory235;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory236;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory237;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory238;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory239;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory240;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory241;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory242;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory243;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory244;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory245;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory246;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory247;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory248;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory249;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory250;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory251;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory252;
        /// <summary>
        /// The slot number means nothing to the runtime beyond the field name, so two slots may
        /// hold the same delegate instance. Invoking either then gives the same result, and
        /// clearing one leaves the other still set.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory253;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory254;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory255;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory256;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory257;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory258;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory259;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory260;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory261;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory262;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory263;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory264;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory265;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory266;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory267;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory268;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory269;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory270;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory271;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory272;
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory273;
        /// <summary>
        /// This is the final slot, number 274. The nullable annotations switched off at the top of
        /// the file come back into effect right after this class, so any code that follows is
        /// checked again under the project's own nullable setting.
        /// </summary>
        public static global::System.Func<global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]> ParameterFactory274;
    }
}
#nullable restore
