using System.Collections.Generic;

namespace Landefen.PayoutsApi.Client.Client
{
    /// <summary>
    /// The parts of one request: path, query, header and form parameters and the JSON body.
    /// </summary>
    public class RequestOptions
    {
        /// <summary>
        /// Gets or sets the values of the path placeholders, such as ID_PAYEE.
        /// </summary>
        public Dictionary<string, string> PathParameters { get; set; }

        /// <summary>
        /// Gets or sets the query parameters.
        /// </summary>
        public Multimap<string, string> QueryParameters { get; set; }

        /// <summary>
        /// Gets or sets the header parameters.
        /// </summary>
        public Multimap<string, string> HeaderParameters { get; set; }

        /// <summary>
        /// Gets or sets the form parameters.
        /// </summary>
        public Multimap<string, string> FormParameters { get; set; }

        /// <summary>
        /// Gets or sets the body, sent as JSON.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestOptions"/> class.
        /// </summary>
        public RequestOptions()
        {
            PathParameters = new Dictionary<string, string>();
            QueryParameters = new Multimap<string, string>();
            HeaderParameters = new Multimap<string, string>();
            FormParameters = new Multimap<string, string>();
        }
    }
}
