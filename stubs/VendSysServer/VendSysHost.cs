// Stand-in for the VendSys back-end server: builds a class implementing IVendSysService at run
// time (every operation hands its name and arguments to DataService.Invoke) and hosts it.
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static class VendSysHost
    {
        static Type serviceType;

        public static Uri Address(int port)
        {
            return new Uri(string.Format("http://127.0.0.1:{0}/VendSysService", port));
        }

        /// <summary>
        /// Loads the data file and opens the service on 127.0.0.1 at the given port.
        /// </summary>
        public static ServiceHost Start(int port, string dataFile)
        {
            DataService.Load(dataFile);
            var host = new ServiceHost(ServiceType);
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            var endpoint = host.AddServiceEndpoint(typeof(IVendSysService), binding, Address(port));
            foreach (var operation in endpoint.Contract.Operations)
            {
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new KnownTypesBehavior(operation));
            }
            var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null) host.Description.Behaviors.Add(debug = new ServiceDebugBehavior());
            debug.IncludeExceptionDetailInFaults = true;
            // Calls are served on WCF's own threads, not posted to the opening thread's context (a test runner's or a form's).
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().UseSynchronizationContext = false;
            host.Open();
            return host;
        }

        /// <summary>Serializes with the contract's ServiceKnownType types (a plan's DBNull times), which Mono's WCF leaves out.</summary>
        class KnownTypesBehavior : DataContractSerializerOperationBehavior
        {
            public KnownTypesBehavior(OperationDescription operation) : base(operation) { }

            public override System.Runtime.Serialization.XmlObjectSerializer CreateSerializer(Type type, string name, string ns, System.Collections.Generic.IList<Type> knownTypes) =>
                base.CreateSerializer(type, name, ns, System.Linq.Enumerable.ToList(System.Linq.Enumerable.Concat(knownTypes ?? new Type[0],
                    Array.ConvertAll((ServiceKnownTypeAttribute[])typeof(IVendSysService).GetCustomAttributes(typeof(ServiceKnownTypeAttribute), false), a => a.Type))));
        }

        static Type ServiceType
        {
            get { return serviceType ?? (serviceType = BuildServiceType()); }
        }

        /// <summary>
        /// Each method packs its arguments into an object[], calls DataService.Invoke with its name,
        /// copies out-arguments back from the array and returns Invoke's answer.
        /// </summary>
        static Type BuildServiceType()
        {
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("VendSysServiceImpl"), AssemblyBuilderAccess.Run);
            var type = assembly.DefineDynamicModule("VendSysServiceImpl")
                .DefineType("VendSysService", TypeAttributes.Public | TypeAttributes.Class, typeof(object), new[] { typeof(IVendSysService) });
            var invoke = typeof(DataService).GetMethod("Invoke");

            foreach (var contractMethod in typeof(IVendSysService).GetMethods())
            {
                var parameters = contractMethod.GetParameters();
                var method = type.DefineMethod(contractMethod.Name,
                    MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    contractMethod.ReturnType, Array.ConvertAll(parameters, p => p.ParameterType));
                for (var i = 0; i < parameters.Length; i++)
                    method.DefineParameter(i + 1, parameters[i].Attributes, parameters[i].Name);

                var il = method.GetILGenerator();
                var args = il.DeclareLocal(typeof(object[]));
                il.Emit(OpCodes.Ldc_I4, parameters.Length);
                il.Emit(OpCodes.Newarr, typeof(object));
                il.Emit(OpCodes.Stloc, args);
                for (var i = 0; i < parameters.Length; i++)
                {
                    var parameterType = parameters[i].ParameterType;
                    if (parameterType.IsByRef) continue;
                    il.Emit(OpCodes.Ldloc, args);
                    il.Emit(OpCodes.Ldc_I4, i);
                    il.Emit(OpCodes.Ldarg, i + 1);
                    if (parameterType.IsValueType) il.Emit(OpCodes.Box, parameterType);
                    il.Emit(OpCodes.Stelem_Ref);
                }

                il.Emit(OpCodes.Ldstr, contractMethod.Name);
                il.Emit(OpCodes.Ldloc, args);
                il.Emit(OpCodes.Call, invoke);

                for (var i = 0; i < parameters.Length; i++)
                {
                    var parameterType = parameters[i].ParameterType;
                    if (!parameterType.IsByRef) continue;
                    var elementType = parameterType.GetElementType();
                    il.Emit(OpCodes.Ldarg, i + 1);
                    il.Emit(OpCodes.Ldloc, args);
                    il.Emit(OpCodes.Ldc_I4, i);
                    il.Emit(OpCodes.Ldelem_Ref);
                    il.Emit(OpCodes.Unbox_Any, elementType);
                    il.Emit(OpCodes.Stobj, elementType);
                }

                if (contractMethod.ReturnType == typeof(void))
                    il.Emit(OpCodes.Pop);
                else
                    il.Emit(OpCodes.Unbox_Any, contractMethod.ReturnType);
                il.Emit(OpCodes.Ret);
                type.DefineMethodOverride(method, contractMethod);
            }

            return type.CreateType();
        }
    }
}
