namespace WelleLia
{
    public static class ServiceConfig
    {
        /// <summary>
        /// Nome com que o serviço é registrado no sistema.
        /// </summary>
        public const string ServiceName = "WelleLia";
    }
}
