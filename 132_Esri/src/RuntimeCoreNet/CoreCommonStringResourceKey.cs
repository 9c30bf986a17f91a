namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the keys of the localized strings handed to the native core (GlobalNativeMethods.SetCommonResourceStrings).
    /// </summary>
    internal enum CoreCommonStringResourceKey
    {
        res_lat_lon_grid_arctic,
        res_lat_lon_grid_cancer,
        res_lat_lon_grid_equator,
        res_lat_lon_grid_capricorn,
        res_lat_lon_grid_antarctic,
        res_lat_lon_grid_prime_meridian,
        res_lat_lon_grid_east_suffix,
        res_lat_lon_grid_north_suffix,
        res_lat_lon_grid_west_suffix,
        res_lat_lon_grid_south_suffix,
        res_mgrs_grid_east_suffix,
        res_mgrs_grid_north_suffix
    }
}
