// Stands in for the job scheduling library's (2.x API) Quartz.Impl.AdoJobStore.Common.DbMetadata:
// the ADO.NET types of one database provider.
using System;

namespace Quartz.Impl.AdoJobStore.Common
{
    public class DbMetadata
    {
        public string ProductName { get; set; }
        public string AssemblyName { get; set; }
        public Type ConnectionType { get; set; }
        public Type CommandType { get; set; }
        public Type ParameterType { get; set; }
        public Type CommandBuilderType { get; set; }
        public Type ParameterDbType { get; set; }
        public string ParameterDbTypePropertyName { get; set; }
        public string ParameterNamePrefix { get; set; }
        public Type ExceptionType { get; set; }
        public bool UseParameterNamePrefixInParameterCollection { get; set; }
        public bool BindByName { get; set; }
    }
}
