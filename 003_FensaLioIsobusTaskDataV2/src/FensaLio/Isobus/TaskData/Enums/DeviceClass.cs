/*
 * Defines the closed set of DeviceClass values as a type-safe enumeration over Enumeration<int>.
 * Both constructors are private, so the sixteen static fields, numbered 0 through 15, are the only
 * instances that can exist. Stored integers are turned back into these objects with
 * Enumeration<int>.FromValue, as WorkingSetMasterName does when it decodes the seven high bits of
 * its second byte. Every value here must therefore stay within 0 to 127 to survive that packing.
 */
namespace FensaLio.Isobus.TaskData.Enums
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    public sealed class DeviceClass : FensaLio.Common.Enumeration<int> {
        
        /// <summary>
        /// The only way to create a named value; within this class it is called only by the static
        /// field initializers below.
        /// </summary>
        private DeviceClass(int value, String name) : 
                base(value, name) {
        }

        private DeviceClass() : 
                base() {
        }

        public static readonly DeviceClass NonSpecific = new DeviceClass(0, "NonSpecific");
        
        public static readonly DeviceClass Tractor = new DeviceClass(1, "Tractor");
        
        public static readonly DeviceClass PrimarySoilTillage = new DeviceClass(2, "PrimarySoilTillage");
        
        public static readonly DeviceClass SecondarySoilTillage = new DeviceClass(3, "SecondarySoilTillage");
        
        public static readonly DeviceClass PlanterSeeder = new DeviceClass(4, "PlanterSeeder");
        
        public static readonly DeviceClass Fertilizer = new DeviceClass(5, "Fertilizer");
        
        public static readonly DeviceClass Sprayer = new DeviceClass(6, "Sprayer");
        
        public static readonly DeviceClass Harvester = new DeviceClass(7, "Harvester");
        
        public static readonly DeviceClass RootHarvester = new DeviceClass(8, "RootHarvester");
        
        public static readonly DeviceClass Forageharvester = new DeviceClass(9, "Forageharvester");
        
        public static readonly DeviceClass Irrigation = new DeviceClass(10, "Irrigation");
        
        public static readonly DeviceClass TransportTrailer = new DeviceClass(11, "TransportTrailer");
        
        public static readonly DeviceClass FarmyardWork = new DeviceClass(12, "FarmyardWork");
        
        public static readonly DeviceClass Powered = new DeviceClass(13, "Powered");
        
        public static readonly DeviceClass SpecialCrops = new DeviceClass(14, "SpecialCrops");

        public static readonly DeviceClass MunicipalWork = new DeviceClass(15, "MunicipalWork");
    }
}
