namespace ConfigurationApiService {
	/// <summary>
	/// The debugger steps over these pass-through members, so breakpoints belong in calling code or
	/// in the channel.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class ConfigurationServiceClient : System.ServiceModel.ClientBase<ConfigurationApiService.IConfigurationService>, ConfigurationApiService.IConfigurationService {
		/// <summary>
		/// Uses the single client endpoint for this contract in the application configuration.
		/// Construction fails if no such endpoint exists or if more than one does, so name the
		/// endpoint once a second one is added.
		/// </summary>
		public ConfigurationServiceClient() {
		}

		/// <summary>
		/// The name has to match an endpoint element for this contract in the client configuration.
		/// </summary>
		public ConfigurationServiceClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}

		/// <summary>
		/// The address string replaces the address stored in the named endpoint. Binding and
		/// behaviors still come from that endpoint.
		/// </summary>
		public ConfigurationServiceClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}

		/// <summary>
		/// Same as the string overload, but takes an EndpointAddress, so identity and headers can
		/// be set along with the address.
		/// </summary>
		public ConfigurationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}

		/// <summary>
		/// Needs no configuration file, since the binding and address come from code. Binding
		/// settings such as message size limits and timeouts are taken only from the binding passed
		/// in.
		/// </summary>
		public ConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		/// <summary>
		/// GetItem: Get the item with the specified path.
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>The item with the information requested.</returns>
		public ConfigurationApiService.ConfigurationItem GetItem(string path) {
			// The channel is created and opened on first use of Channel. Once a call faults the
			// channel, every later call on this client fails too, so a faulted client has to be
			// aborted and replaced rather than reused.
			return base.Channel.GetItem(path);
		}

		/// <summary>
		/// GetItem: Get the item with the specified path.
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>The item with the information requested.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> GetItemAsync(string path) {
			// Every Async variant returns the channel's task directly, without awaiting, wrapping
			// or adding a continuation here. Faults and timeouts are observed by whoever awaits
			// it.
			return base.Channel.GetItemAsync(path);
		}

		/// <summary>
		/// GetItems: Get all items of a certain type
        /// </summary>
        /// <param name="itemType">The type of items.</param>
        /// <returns>The items with the information requested.</returns>
		public ConfigurationApiService.ConfigurationItem[] GetItems(string itemType) {
			return base.Channel.GetItems(itemType);
		}

		/// <summary>
		/// GetItems: Get all items of a certain type
        /// </summary>
        /// <param name="itemType">The type of items.</param>
        /// <returns>The items with the information requested.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetItemsAsync(string itemType) {
			return base.Channel.GetItemsAsync(itemType);
		}

		/// <summary>
		/// SetItem: Set the information of an item
        /// </summary>
        /// <param name="item">The item with information.</param>
        /// <returns>Validation result for the set.</returns>
		public ConfigurationApiService.ValidateResult SetItem(ConfigurationApiService.ConfigurationItem item) {
			// The item goes out by value. Whatever the server changes or rejects is reported only
			// through the returned result, never on the local item.
			return base.Channel.SetItem(item);
		}

		/// <summary>
		/// SetItem: Set the information of an item
        /// </summary>
        /// <param name="item">The item with information.</param>
        /// <returns>Validation result for the set.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ValidateResult> SetItemAsync(ConfigurationApiService.ConfigurationItem item) {
			return base.Channel.SetItemAsync(item);
		}

		/// <summary>
		/// HasChildItems: Check if an item has child items
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>Returns true if the item has children.</returns>
		public bool HasChildItems(string path) {
			return base.Channel.HasChildItems(path);
		}

		/// <summary>
		/// HasChildItems: Check if an item has child items
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>Returns true if the item has children.</returns>
		public System.Threading.Tasks.Task<bool> HasChildItemsAsync(string path) {
			return base.Channel.HasChildItemsAsync(path);
		}

		/// <summary>
		/// GetChildItems: Get the child items of an item.
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>The child items.</returns>
		public ConfigurationApiService.ConfigurationItem[] GetChildItems(string path) {
			return base.Channel.GetChildItems(path);
		}

		/// <summary>
		/// GetChildItems: Get the child items of an item.
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>The child items.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetChildItemsAsync(string path) {
			return base.Channel.GetChildItemsAsync(path);
		}

		/// <summary>
		/// ConstructItem: Construct a new item of the type and properties.
        /// </summary>
        /// <param name="itemType">Type of item to construct.</param>
        /// <param name="properties">Properties to set on the item.</param>
        /// <returns>New item that has been created.</returns>
		public ConfigurationApiService.ConfigurationItem ConstructItem(string itemType, ConfigurationApiService.Property[] properties) {
			// The properties array is sent as given. A null or empty array is passed through
			// without a client-side check.
			return base.Channel.ConstructItem(itemType, properties);
		}

		/// <summary>
		/// ConstructItem: Construct a new item of the type and properties.
        /// </summary>
        /// <param name="itemType">Type of item to construct.</param>
        /// <param name="properties">Properties to set on the item.</param>
        /// <returns>New item that has been created.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> ConstructItemAsync(string itemType, ConfigurationApiService.Property[] properties) {
			return base.Channel.ConstructItemAsync(itemType, properties);
		}

		/// <summary>
		/// ConstructChildItem: Construct a new item of the type under a parent.
        /// </summary>
        /// <param name="itemType">Type of item to construct.</param>
        /// <param name="parentPath">The parent.</param>
        /// <returns>New item that has been created.</returns>
		public ConfigurationApiService.ConfigurationItem ConstructChildItem(string itemType, string parentPath) {
			// The parent is addressed by path, just like GetItem. Nothing here checks that the
			// path exists before the call.
			return base.Channel.ConstructChildItem(itemType, parentPath);
		}

		/// <summary>
		/// ConstructChildItem: Construct a new item of the type under a parent.
        /// </summary>
        /// <param name="itemType">Type of item to construct.</param>
        /// <param name="parentPath">The parent.</param>
        /// <returns>New item that has been created.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> ConstructChildItemAsync(string itemType, string parentPath) {
			return base.Channel.ConstructChildItemAsync(itemType, parentPath);
		}

		/// <summary>
		/// ValidateItem: Validates an item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Validation result.</returns>
		public ConfigurationApiService.ValidateResult ValidateItem(ConfigurationApiService.ConfigurationItem item) {
			return base.Channel.ValidateItem(item);
		}

		/// <summary>
		/// ValidateItem: Validates an item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Validation result.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ValidateResult> ValidateItemAsync(ConfigurationApiService.ConfigurationItem item) {
			return base.Channel.ValidateItemAsync(item);
		}

		/// <summary>
		/// DeleteItem: Delete the item with the specified path.
        /// </summary>
        /// <param name="path">The path to the item.</param>
		public void DeleteItem(string path) {
			// There is no return value, so a failed delete can only show up as an exception from
			// the channel.
			base.Channel.DeleteItem(path);
		}

		/// <summary>
		/// DeleteItem: Delete the item with the specified path.
        /// </summary>
        /// <param name="path">The path to the item.</param>
		public System.Threading.Tasks.Task DeleteItemAsync(string path) {
			return base.Channel.DeleteItemAsync(path);
		}

		/// <summary>
		/// GetDependantItems: Get the dependent items of an item
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>The list of items that are dependent items to the item specified with the path.</returns>
		public ConfigurationApiService.ConfigurationItem[] GetDependantItems(string path) {
			return base.Channel.GetDependantItems(path);
		}

		/// <summary>
		/// GetDependantItems: Get the dependent items of an item
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <returns>The list of items that are dependent items to the item specified with the path.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetDependantItemsAsync(string path) {
			return base.Channel.GetDependantItemsAsync(path);
		}

		/// <summary>
		/// GetMethodInfos: Get the infos on all methods.
        /// </summary>
        /// <returns>The method infos.</returns>
		public ConfigurationApiService.MethodInfo[] GetMethodInfos() {
			return base.Channel.GetMethodInfos();
		}

		/// <summary>
		/// GetMethodInfos: Get the infos on all methods.
        /// </summary>
        /// <returns>The method infos.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.MethodInfo[]> GetMethodInfosAsync() {
			return base.Channel.GetMethodInfosAsync();
		}

		/// <summary>
		/// GetMethodInfo: Get info on a specified method
        /// </summary>
        /// <param name="methodId">Method identifier for the method.</param>
        /// <returns>Information about method.</returns>
		public ConfigurationApiService.MethodInfo GetMethodInfo(string methodId) {
			return base.Channel.GetMethodInfo(methodId);
		}

		/// <summary>
		/// GetMethodInfo: Get info on a specified method
        /// </summary>
        /// <param name="methodId">Method identifier for the method.</param>
        /// <returns>Information about method.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.MethodInfo> GetMethodInfoAsync(string methodId) {
			return base.Channel.GetMethodInfoAsync(methodId);
		}

		/// <summary>
		/// InvokeMethod: Invokes a specified method on an item.
        /// </summary>
        /// <param name="item">The item to invoke the method on.</param>
        /// <param name="method">The method to invoke.</param>
        /// <returns>The resulting item.</returns>
		public ConfigurationApiService.ConfigurationItem InvokeMethod(ConfigurationApiService.ConfigurationItem item, string method) {
			// The item is serialized and sent by value, so changes the server makes are only in
			// the returned item. The instance passed in is left as it was.
			return base.Channel.InvokeMethod(item, method);
		}

		/// <summary>
		/// InvokeMethod: Invokes a specified method on an item.
        /// </summary>
        /// <param name="item">The item to invoke the method on.</param>
        /// <param name="method">The method to invoke.</param>
        /// <returns>The resulting item.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem> InvokeMethodAsync(ConfigurationApiService.ConfigurationItem item, string method) {
			return base.Channel.InvokeMethodAsync(item, method);
		}

		/// <summary>
		/// GetTranslations: Gets the display name translations for a specified language
        /// </summary>
        /// <param name="languageId">The language to translate to.</param>
        /// <returns>The translations.</returns>
		public System.Collections.Generic.Dictionary<string, string> GetTranslations(string languageId) {
			// The map arrives as a fresh Dictionary for each call. Changing it does not affect the
			// server or later calls.
			return base.Channel.GetTranslations(languageId);
		}

		/// <summary>
		/// GetTranslations: Gets the display name translations for a specified language
        /// </summary>
        /// <param name="languageId">The language to translate to.</param>
        /// <returns>The translations.</returns>
		public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetTranslationsAsync(string languageId) {
			return base.Channel.GetTranslationsAsync(languageId);
		}

		/// <summary>
		/// GetChildItemsHierarchy: Get the child item hierarchy of an item.
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <param name="itemTypes">The item types to include.</param>
        /// <param name="itemFilters">The filters.</param>
        /// <returns>The child items.</returns>
		public ConfigurationApiService.ConfigurationItem[] GetChildItemsHierarchy(string path, string[] itemTypes, ConfigurationApiService.ItemFilter[] itemFilters) {
			// Both arrays are sent as given, including null or empty. Whether either one means "no
			// restriction" is decided by the server.
			return base.Channel.GetChildItemsHierarchy(path, itemTypes, itemFilters);
		}

		/// <summary>
		/// GetChildItemsHierarchy: Get the child item hierarchy of an item.
        /// </summary>
        /// <param name="path">The path to the item.</param>
        /// <param name="itemTypes">The item types to include.</param>
        /// <param name="itemFilters">The filters.</param>
        /// <returns>The child items.</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> GetChildItemsHierarchyAsync(string path, string[] itemTypes, ConfigurationApiService.ItemFilter[] itemFilters) {
			return base.Channel.GetChildItemsHierarchyAsync(path, itemTypes, itemFilters);
		}

		/// <summary>
		/// QueryItems: find items matching a given filter
        /// </summary>
        /// <param name="itemFilter">The filter.</param>
        /// <param name="maxResult">MaxResult</param>
        /// <returns>queried items</returns>
		public ConfigurationApiService.ConfigurationItem[] QueryItems(ConfigurationApiService.ItemFilter itemFilter, int maxResult) {
			// maxResult is passed through unchecked. Zero, negative or very large values are left
			// for the server to interpret.
			return base.Channel.QueryItems(itemFilter, maxResult);
		}

		/// <summary>
		/// QueryItems: find items matching a given filter
        /// </summary>
        /// <param name="itemFilter">The filter.</param>
        /// <param name="maxResult">MaxResult</param>
        /// <returns>queried items</returns>
		public System.Threading.Tasks.Task<ConfigurationApiService.ConfigurationItem[]> QueryItemsAsync(ConfigurationApiService.ItemFilter itemFilter, int maxResult) {
			return base.Channel.QueryItemsAsync(itemFilter, maxResult);
		}
	}
}
