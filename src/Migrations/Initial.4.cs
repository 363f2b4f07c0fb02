using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixdalin.Alarms.Infrastructure;

namespace Ixdalin.Alarms.Infrastructure.Migrations 
{
    [DbContext(typeof(AlarmContext))]
    [Migration("20190920135605_Initial")]
    public partial class Initial : Migration 
    {
    }
}
