using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Landefen.PayoutsApi.Client.Models

{
    /// <summary>
    /// Represents an abstract schema
    /// </summary>
    public abstract class AbstractOpenAPISchema
    {
        /// <summary>
        /// Custom JSON serializer
        /// </summary>
        public static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            // OpenAPI generated types generally hide default constructors.
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            MissingMemberHandling = MissingMemberHandling.Error,
            ContractResolver = new DefaultContractResolver
            {
                NamingStrategy = new CamelCaseNamingStrategy
                {
                    OverrideSpecifiedNames = false
                }
            }
        };

        /// <summary>
        /// JSON serializer settings that ignore members missing from the target type.
        /// </summary>
        public static readonly JsonSerializerSettings AdditionalPropertiesSerializerSettings =
            new JsonSerializerSettings
            {
                // OpenAPI generated types generally hide default constructors.
                ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                ContractResolver = new DefaultContractResolver
                {
                    NamingStrategy = new CamelCaseNamingStrategy
                    {
                        OverrideSpecifiedNames = false
                    }
                }
            };

        /// <summary>
        /// Set only by derived schema types, as the setter is protected.
        /// </summary>
        public bool IsNullable { get; protected set; }

        /// <summary>
        /// Set only by derived schema types; the value is not checked here.
        /// </summary>
        public string SchemaType { get; protected set; }

              /// <summary>
        /// Gets or Sets ActualInstance.
        /// </summary>
        public abstract object ActualInstance { get; set; }

        /// <summary>
        /// Each derived schema type supplies its own JSON form.
        /// </summary>
        public abstract string ToJson();
    }
}
