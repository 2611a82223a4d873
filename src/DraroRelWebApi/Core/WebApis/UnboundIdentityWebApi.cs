namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Exceptions;
using Microsoft.Extensions.Configuration;
using DraroRel.Proto.Identity;
using System.Net.Http.Headers;
using MyNet.Utilities.Urls;
using Microsoft.AspNetCore.Http;
using MyNet.Utilities.Localizing;
using MyNet.Observable;
using DraroRel.Shared.Auth;
using System.Text.Json;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using MyNet.Caching.Interfaces;
using DraroRelWebApi.Core.Exceptions;
using MyNet.UI.Controllers;
using DraroRel.Versions.v1;
using DraroRel.Shared.Auth.Web;
