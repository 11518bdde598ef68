namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Holds the session state for the current user across the desktop, web, chauffeur and supplier
    /// logins.
    /// </summary>
    public class SessionParameters
    {
        /// <summary>
        /// Provides the Server Name where the Application Configuration of the Database is stored
        /// </summary>
        public string DataSourceLink { get; set; }
        /// <summary>
        /// Provides the Server Name where the application data is stored
        /// </summary>
        public string DataSource { get; set; }
        /// <summary>
        /// Provides the currently set Port for the logged in Authorised User.
        /// </summary>
        public Port SelectedPort { get; set; }
        /// <summary>
        /// Provides the currently selected country for the currently logged in Authorised User
        /// </summary>
        public Country SelectedCountry { get; set; }
        /// <summary>
        /// Application User are the WinForms or Internal Applications.
        /// </summary>
        public User ApplicationUser { get; set; }
        /// <summary>
        /// This property represents the CustomerSite Contact if a Contact is logged in via the Customer Site
        /// </summary>
        public Contact webApplicationUser { get; set; }
        /// <summary>
        /// A logged Chauffeur.
        /// </summary>
        public Chauffeur LoggedChauffeur { get; set; }
        /// <summary>
        /// Represents the webspoartal user. Needed for promotion filtering.
        /// </summary>
        public long? WebPortalUserId { get; set; }
        /// <summary>
        /// Logged in supplier
        /// </summary>
        public Supplier Supplier { get; set; }
        /// <summary>
        /// Logged in contractor
        /// </summary>
        public Contractor Contractor { get; set; }
        /// <summary>
        /// Represents user permisions.
        /// </summary>
        public string permissions { get; set; }
        /// <summary>
        /// Represents user id
        /// </summary>
        public long? UserId
        {
            get
            {
                // An ApplicationUser takes precedence over the web portal user. If neither is set
                // the result is null.
                return this.ApplicationUser == null ? this.WebPortalUserId : this.ApplicationUser.Id;
            }
        }
        /// <summary>
        /// Represents port id
        /// </summary>
        public long? PortId
        {
            get
            {
                // Null when no port has been selected.
                return this.SelectedPort?.Id;
            }
        }
    }
}
