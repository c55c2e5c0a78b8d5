global using Radar.API.Model.Core;
global using System.ComponentModel.DataAnnotations;
