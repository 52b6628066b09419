/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for the program's
 * wrapper collections, component collections, component owners and a flags wrapper. Each supported
 * type has up to three cooperating members: a public property that lazily resolves and caches its
 * JsonTypeInfo through Options, a Create method that builds the metadata unless a runtime custom
 * converter takes over, and a Write method registered as that metadata's SerializeHandler. Writers
 * for composite types call the writers of their element or property types directly, so most output
 * is produced by these methods. ReadOnlyMemory<byte> elements are the exception and go back
 * through JsonSerializer. Component collections and their owners call each other's writers, and
 * each writes JSON null for a null reference.
 */
using System;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using VelvoTix.Collections;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Constants;
using VelvoTix.Enums;

internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver

{
  /// <summary>
  /// Always writes a JSON array, however many elements the enumerator yields, so zero elements give
  /// []. Each element is written by WriteItemEntry, so any change to an entry's JSON shape belongs
  /// there rather than here.
  /// </summary>
  private void WriteItemEntryArray(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.ItemOrArray<global::ApiMetricsComponent.ItemEntry> value)
  {
    writer.WriteStartArray();
    // The enumerator is the struct returned by ItemOrArray.GetEnumerator, driven by hand with
    // MoveNext and Current. The start and end tokens around the loop must stay paired, or the
    // writer is left in the middle of an array.
    global::VelvoTix.Collections.ArraySegmentEnumerator<global::ApiMetricsComponent.ItemEntry> enumerator = value.GetEnumerator();
    while (enumerator.MoveNext())
    {
      global::ApiMetricsComponent.ItemEntry element = enumerator.Current;
      // Each element becomes its own JSON value at the current array position, and Utf8JsonWriter
      // inserts the separators between elements.
      WriteItemEntry(writer, element);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// On the first read, Options.GetTypeInfo is asked for ItemOrArray&lt;string&gt;, the untyped
  /// result is cast to the generic JsonTypeInfo, and it is stored in cachedStringItemsInfo. Later
  /// reads return the stored instance without another lookup. The other Info properties in this
  /// class follow the same pattern, each with its own field.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrArray<string>> ItemOrArrayStringInfo {get{return cachedStringItemsInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrArray<string>>)Options.GetTypeInfo(typeof(global::VelvoTix.Collections.ItemOrArray<string>));}}
  /// <summary>
  /// Builds the metadata for ItemOrArray&lt;string&gt;. When
  /// TryGetTypeInfoForRuntimeCustomConverter succeeds, the info it returns is used as is and
  /// nothing inside the if block is built. Otherwise the type is described as an enumerable of
  /// string that is written by WriteItemOrArrayString. Both paths end by tagging the info with this
  /// context.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrArray<string>> CreateItemOrArrayStringInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Collections.ItemOrArray<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrArray<string>> jsonTypeInfo))
    {
      // ObjectCreator yields default(ItemOrArray<string>), and SerializeHandler points at the
      // fast-path writer defined below.
      global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::VelvoTix.Collections.ItemOrArray<string>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Collections.ItemOrArray<string>),
        SerializeHandler = WriteItemOrArrayString,
      };
      // The two type arguments name the collection type and its element type, here string.
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::VelvoTix.Collections.ItemOrArray<string>, string>(options, objectInfo);
      // A null NumberHandling sets no override at the type level, so number handling is left to
      // the options. The same assignment appears in every Create method here.
      jsonTypeInfo.NumberHandling = null;
    }

    // Recording this context as the originating resolver ties the info to this
    // JsonSerializerContext. The serializer consults this when deciding whether the registered
    // SerializeHandler fast path may be used with the current options.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Writes the strings as one JSON array. Utf8JsonWriter.WriteStringValue emits JSON null for a
  /// null string, so a value holding "a" and null is written as ["a",null].
  /// </summary>
  private void WriteItemOrArrayString(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.ItemOrArray<string> value)
  {
    writer.WriteStartArray();
    global::VelvoTix.Collections.ArraySegmentEnumerator<string> enumerator = value.GetEnumerator();
    while (enumerator.MoveNext())
    {
      global::System.String element = enumerator.Current;
      writer.WriteStringValue(element);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// Same caching as the other Info properties, for ItemOrIReadOnlyList&lt;ItemModel&gt;, stored in
  /// cachedItemOrReadOnlyListInfo.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>> ItemOrReadOnlyListInfo {get{return cachedItemOrReadOnlyListInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>>)Options.GetTypeInfo(typeof(global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>));}}
  /// <summary>
  /// Same construction as the string variant, with ItemModel as the element type and
  /// WriteItemOrReadOnlyList as the fast-path writer.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>> CreateItemOrReadOnlyListInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>> jsonTypeInfo))
    {
      global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>),
        SerializeHandler = WriteItemOrReadOnlyList,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel>, global::ItemModel>(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Unlike the ItemOrArray writers, this one enumerates with foreach, so it uses whatever
  /// enumerator ItemOrIReadOnlyList exposes. Each ItemModel is delegated to WriteItemModel inside a
  /// single JSON array.
  /// </summary>
  private void WriteItemOrReadOnlyList(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.ItemOrIReadOnlyList<global::ItemModel> values)
  {
    writer.WriteStartArray();
    foreach (global::ItemModel value in values)
    {
      WriteItemModel(writer, value);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// The cached metadata here is for PooledReadOnlyList&lt;AddressInfo&gt; and is kept in
  /// cachedPooledItemModelInfo.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>> PooledItemModelListInfo {get{return cachedPooledItemModelInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>>)Options.GetTypeInfo(typeof(global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>));}}
  /// <summary>
  /// Builds enumerable metadata for PooledReadOnlyList&lt;AddressInfo&gt; with AddressInfo
  /// elements, written by WritePooledItemModelList unless a runtime custom converter supersedes it.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>> CreatePooledItemModelInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>> jsonTypeInfo))
    {
      global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>),
        SerializeHandler = WritePooledItemModelList,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo>, global::AddressInfo>(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Writes one JSON array and hands every AddressInfo, in enumeration order, to WriteAddressInfo.
  /// An empty list produces [].
  /// </summary>
  private void WritePooledItemModelList(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.PooledReadOnlyList<global::AddressInfo> values)
  {
    writer.WriteStartArray();
    foreach (global::AddressInfo value in values)
    {
      WriteAddressInfo(writer, value);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// Cached metadata for PooledReadOnlyList&lt;PooledComponent&gt;, resolved through Options on
  /// first read.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>> PooledComponentListInfo {get{return cachedPooledComponentInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>>)Options.GetTypeInfo(typeof(global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>));}}
  /// <summary>
  /// Builds enumerable metadata for PooledComponent lists, with WritePooledComponentList as the
  /// serialize handler.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>> CreatePooledComponentInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>> jsonTypeInfo))
    {
      global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>),
        SerializeHandler = WritePooledComponentList,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent>, global::PooledComponent>(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Emits a JSON array whose elements come from WritePooledComponent, one call per item in
  /// enumeration order.
  /// </summary>
  private void WritePooledComponentList(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.PooledReadOnlyList<global::PooledComponent> values)
  {
    writer.WriteStartArray();
    foreach (global::PooledComponent value in values)
    {
      WritePooledComponent(writer, value);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// Cached metadata for PooledReadOnlyList&lt;ReadOnlyMemory&lt;byte&gt;&gt;.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>> PooledMemoryListInfo {get{return cachedPooledMemoryInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>>)Options.GetTypeInfo(typeof(global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>));}}
  /// <summary>
  /// Builds enumerable metadata whose elements are ReadOnlyMemory&lt;byte&gt; blocks, written by
  /// WritePooledMemoryList.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>> CreatePooledMemoryInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>> jsonTypeInfo))
    {
      global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>),
        SerializeHandler = WritePooledMemoryList,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>>, global::System.ReadOnlyMemory<byte>>(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// All the blocks share one enclosing array. Each block is written through
  /// JsonSerializer.Serialize with ReadOnlyMemoryByteInfo rather than by a direct writer call, so
  /// the element's JSON form is whatever that type info produces.
  /// </summary>
  private void WritePooledMemoryList(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.PooledReadOnlyList<global::System.ReadOnlyMemory<byte>> values)
  {
    writer.WriteStartArray();
    foreach (global::System.ReadOnlyMemory<byte> value in values)
    {
      // Serializing into the same writer appends the element at the current array position, so
      // separators and nesting need no handling here.
      global::System.Text.Json.JsonSerializer.Serialize(writer, value, ReadOnlyMemoryByteInfo);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// Cached metadata for PooledReadOnlyList&lt;string&gt;.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<string>> PooledStringListInfo {get{return cachedPooledStringInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<string>>)Options.GetTypeInfo(typeof(global::VelvoTix.Collections.PooledReadOnlyList<string>));}}
  /// <summary>
  /// Builds enumerable metadata for pooled string lists, written by WritePooledStringList.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<string>> CreatePooledStringInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Collections.PooledReadOnlyList<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Collections.PooledReadOnlyList<string>> jsonTypeInfo))
    {
      global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::VelvoTix.Collections.PooledReadOnlyList<string>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Collections.PooledReadOnlyList<string>),
        SerializeHandler = WritePooledStringList,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::VelvoTix.Collections.PooledReadOnlyList<string>, string>(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Same output shape as WriteItemOrArrayString, but iterates with foreach over the pooled list.
  /// Null strings become JSON null.
  /// </summary>
  private void WritePooledStringList(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Collections.PooledReadOnlyList<string> values)
  {
    writer.WriteStartArray();
    foreach (string value in values)
    {
      writer.WriteStringValue(value);
    }

    writer.WriteEndArray();
  }

  /// <summary>
  /// Cached metadata for ComponentCollection, stored in cachedComponentCollectionInfo on first
  /// read.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.ComponentCollection> ComponentCollectionInfo {get{return cachedComponentCollectionInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.ComponentCollection>)Options.GetTypeInfo(typeof(global::VelvoTix.Components.ComponentCollection));}}
  /// <summary>
  /// Builds object metadata for ComponentCollection, describing it as an object with properties
  /// rather than as an enumerable, unless a runtime custom converter is found first.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.ComponentCollection> CreateComponentCollectionInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Components.ComponentCollection>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.ComponentCollection> jsonTypeInfo))
    {
      // There is no parameterless creator, so instances are built through the constructor taking
      // IComponentAwareOwner. Its argument arrives in args[0], in the position described by
      // CreateOwnerConstructorParameters. Properties come from
      // CreateComponentCollectionProperties, and writing goes through WriteComponentCollection.
      global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::VelvoTix.Components.ComponentCollection> objectInfo = new()
      {
        ObjectCreator = null,
        ObjectWithParameterizedConstructorCreator = static args => new global::VelvoTix.Components.ComponentCollection((global::VelvoTix.Components.Interfaces.IComponentAwareOwner)args[0]),
        PropertyMetadataInitializer = _ => CreateComponentCollectionProperties(options),
        ConstructorParameterMetadataInitializer = CreateOwnerConstructorParameters,
        ConstructorAttributeProviderFactory = static () => typeof(global::VelvoTix.Components.ComponentCollection).GetConstructor(new global::System.Type[]{typeof(global::VelvoTix.Components.Interfaces.IComponentAwareOwner)}),
        SerializeHandler = WriteComponentCollection,
      };
      // CreateObjectInfo binds the values above into an object JsonTypeInfo. The property and
      // constructor-parameter initializers are passed as callbacks and are not invoked at this
      // point.
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Lists three readable members in the order Owner, Count, Components, the same order in which
  /// WriteComponentCollection writes them. Every Setter is null, so none can be assigned through a
  /// setter. Owner can still be supplied through the constructor, because the serializer matches
  /// constructor parameters to properties by name without regard to case.
  /// </summary>
  private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateComponentCollectionProperties(global::System.Text.Json.JsonSerializerOptions options)
  {
    // The array length must equal the number of property entries filled in below, three here.
    global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

    global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Components.Interfaces.IComponentAwareOwner> info0 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::VelvoTix.Components.ComponentCollection),
      Converter = null,
      Getter = static obj => ((global::VelvoTix.Components.ComponentCollection)obj).Owner,
      Setter = null,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "Owner",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(global::VelvoTix.Components.ComponentCollection).GetProperty("Owner", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::VelvoTix.Components.Interfaces.IComponentAwareOwner), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
    // Marks the Owner getter's result as non-nullable; Components gets the same flag further down.
    properties[0].IsGetNullable = false;

    global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info1 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::VelvoTix.Components.ComponentCollection),
      Converter = null,
      Getter = static obj => ((global::VelvoTix.Components.ComponentCollection)obj).Count,
      Setter = null,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "Count",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(global::VelvoTix.Components.ComponentCollection).GetProperty("Count", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    // Count is an int, so unlike its two neighbours it gets no IsGetNullable setting.
    properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

    // Components on a ComponentCollection is itself typed as ComponentCollection, so this entry's
    // metadata refers back to the type being described.
    global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Components.ComponentCollection> info2 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::VelvoTix.Components.ComponentCollection),
      Converter = null,
      Getter = static obj => ((global::VelvoTix.Components.ComponentCollection)obj).Components,
      Setter = null,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "Components",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(global::VelvoTix.Components.ComponentCollection).GetProperty("Components", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::VelvoTix.Components.ComponentCollection), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
    properties[2].IsGetNullable = false;

    return properties;
  }
  /// <summary>
  /// Writes an object with Owner, Count and Components in that order, or JSON null when value is
  /// null. Owner goes through WriteComponentAwareOwner and Components through this same method, so
  /// nested collections are written by recursion. For example, a collection with a null Owner,
  /// Count 2 and null Components gives an object holding null, 2 and null under the three property
  /// names.
  /// </summary>
  private void WriteComponentCollection(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Components.ComponentCollection value)
  {
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }

    writer.WriteStartObject();
    // The property names come from the fields jsonPascalOwner, countPropertyName and
    // componentsPropertyName rather than from literals. A WritePropertyName must come before each
    // value that is written without a name.
    writer.WritePropertyName(jsonPascalOwner);
    WriteComponentAwareOwner(writer, value.Owner);
    // WriteNumber writes both the name and the int value in one call, so Count needs no separate
    // WritePropertyName.
    writer.WriteNumber(countPropertyName, value.Count);
    writer.WritePropertyName(componentsPropertyName);
    // The recursive call writes the nested collection, or null when Components is null.
    WriteComponentCollection(writer, value.Components);
    writer.WriteEndObject();
  }
  /// <summary>
  /// Describes the constructor's single parameter: named owner, at position 0, with no default
  /// value and marked non-nullable. Position 0 is what places the argument in args[0] for the
  /// creator lambda in CreateComponentCollectionInfo.
  /// </summary>
  private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CreateOwnerConstructorParameters()
  {
    return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "owner",
            ParameterType = typeof(global::VelvoTix.Components.Interfaces.IComponentAwareOwner),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        }
    };
  }

  /// <summary>
  /// Cached metadata for the IComponentAwareOwner interface.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.Interfaces.IComponentAwareOwner> ComponentAwareOwnerInfo {get{return cachedComponentAwareOwnerInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.Interfaces.IComponentAwareOwner>)Options.GetTypeInfo(typeof(global::VelvoTix.Components.Interfaces.IComponentAwareOwner));}}
  /// <summary>
  /// Builds interface metadata with no creator and no constructor information, so the resulting
  /// info can describe and write an IComponentAwareOwner but supplies nothing for creating one.
  /// Writing goes through WriteComponentAwareOwner.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.Interfaces.IComponentAwareOwner> CreateComponentAwareOwnerInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Components.Interfaces.IComponentAwareOwner>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Components.Interfaces.IComponentAwareOwner> jsonTypeInfo))
    {
      global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::VelvoTix.Components.Interfaces.IComponentAwareOwner> objectInfo = new()
      {
        ObjectCreator = null,
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => CreateComponentOwnerProperties(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = null,
        SerializeHandler = WriteComponentAwareOwner,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Exposes a single property, Components. IComponentOwner is recorded as its declaring type, and
  /// the value is read through a cast to that interface. IsVirtual is true here because the member
  /// is an interface property.
  /// </summary>
  private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateComponentOwnerProperties(global::System.Text.Json.JsonSerializerOptions options)
  {
    global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

    global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Components.ComponentCollection> info0 = new()
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(global::VelvoTix.Components.Interfaces.IComponentOwner),
      Converter = null,
      Getter = static obj => ((global::VelvoTix.Components.Interfaces.IComponentOwner)obj).Components,
      Setter = null,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "Components",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(global::VelvoTix.Components.Interfaces.IComponentOwner).GetProperty("Components", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::VelvoTix.Components.ComponentCollection), global::System.Array.Empty<global::System.Type>(), modifiers: null),
    };
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
    properties[0].IsGetNullable = false;

    return properties;
  }
  /// <summary>
  /// Writes an object with the single property Components, or JSON null for a null owner. The
  /// collection is written by WriteComponentCollection, which in turn calls back here for that
  /// collection's Owner.
  /// </summary>
  private void WriteComponentAwareOwner(global::System.Text.Json.Utf8JsonWriter writer, global::VelvoTix.Components.Interfaces.IComponentAwareOwner value)
  {
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }

    writer.WriteStartObject();
    writer.WritePropertyName(componentsPropertyName);
    // The explicit cast requires value to implement IComponentOwner, and it throws
    // InvalidCastException otherwise.
    WriteComponentCollection(writer, ((global::VelvoTix.Components.Interfaces.IComponentOwner)value).Components);
    writer.WriteEndObject();
  }

  /// <summary>
  /// Cached metadata for EnumFlags&lt;AddressFlags&gt;.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Enums.EnumFlags<global::AddressFlags>> EnumFlagsInfo {get{return cachedEnumFlagsInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Enums.EnumFlags<global::AddressFlags>>)Options.GetTypeInfo(typeof(global::VelvoTix.Enums.EnumFlags<global::AddressFlags>));}}
  /// <summary>
  /// Builds object metadata for the EnumFlags&lt;AddressFlags&gt; wrapper, used unless a runtime
  /// custom converter is registered for it.
  /// </summary>
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Enums.EnumFlags<global::AddressFlags>> CreateEnumFlagsInfo(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::VelvoTix.Enums.EnumFlags<global::AddressFlags>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::VelvoTix.Enums.EnumFlags<global::AddressFlags>> jsonTypeInfo))
    {
      // ObjectCreator returns the wrapper's default value. The attribute provider looks up a
      // parameterless constructor by reflection across public and non-public instance members.
      // Properties come from CreateEnumFlagsProperties, and writing goes through WriteEnumFlags.
      global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::VelvoTix.Enums.EnumFlags<global::AddressFlags>> objectInfo = new()
      {
        ObjectCreator = static () => default(global::VelvoTix.Enums.EnumFlags<global::AddressFlags>),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => CreateEnumFlagsProperties(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(global::VelvoTix.Enums.EnumFlags<global::AddressFlags>).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
        SerializeHandler = WriteEnumFlags,
      };
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
}
