/*
 * Entity Framework Core context for alarms and alarm rules that also serves as the unit of work.
 * Repositories stage changes on it. SaveEntitiesAsync then gets the current user, gathers pending
 * domain events from tracked entities, appends an AlarmHistory record to each added, modified or
 * deleted Alarm, and saves. Only after a successful save does it publish the events through the
 * mediator. Results come back as a DomainResponse with an HTTP-style status code rather than as an
 * exception, and domain events are cleared on every path.
 */
using Ixdalin.Alarms.Domain;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmAggregate;
using Ixdalin.Alarms.Domain.AggregatesModel.AlarmRuleAggregate;
using Ixdalin.Alarms.Domain.Exceptions;
using Ixdalin.Alarms.Domain.Models;
using Ixdalin.Alarms.Domain.SeedWork;
using Ixdalin.Alarms.Infrastructure.EntityConfigurations;
using Ixdalin.Alarms.Infrastructure.Extensions;
using Ixdalin.Alarms.Infrastructure.Idempotency;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixdalin.Alarms.Infrastructure
{
    public class AlarmContext : DbContext, IUnitOfWork
    {
        public const string DefaultSchema = "alarm";

        private readonly IMediator _mediator;
        private readonly IUserService _userService;

        public DbSet<Alarm> Alarms { get; set; }
        public DbSet<AlarmRule> AlarmRules { get; set; }

        public AlarmContext(DbContextOptions<AlarmContext> options,
                            IMediator mediator,
                            IUserService userService) : base(options)
        {
            // Both dependencies are required because SaveEntitiesAsync needs the user to attribute
            // history and the mediator to publish events.
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
            _userService = userService ?? throw new ArgumentNullException(nameof(userService));
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfiguration(new ClientRequestTypeConfiguration());
            modelBuilder.ApplyConfiguration(new AlarmTypeConfiguration());
            modelBuilder.ApplyConfiguration(new AlarmStatusTypeConfiguration());
            modelBuilder.ApplyConfiguration(new AlarmPriorityTypeConfiguration());
            modelBuilder.ApplyConfiguration(new AlarmCategoryTypeConfiguration());
            modelBuilder.ApplyConfiguration(new AlarmRuleTypeConfiguration());
            modelBuilder.SeedDefaultData();
        }

        /// <summary>
        /// Saves all changes together with the alarm history and publishes the collected domain events
        /// </summary>
        public async Task<DomainResponse> SaveEntitiesAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                User user = _userService.GetUser();

                // Without a user, no history can be attributed, so the call returns 403 before
                // anything is collected or saved.
                if (user is null)
                {
                    return DomainResponse.Failed(
                        403,
                        new AlarmDomainException("Operation requires user context"));
                }

                // Events are gathered before saving but published only after SaveChangesAsync
                // succeeds, so a failed save never announces its changes.
                IList<INotification> domainEvents = CollectDomainEvents(this);
                GenerateHistory(user);
                await SaveChangesAsync(acceptAllChangesOnSuccess: true, cancellationToken);

                if (domainEvents.Any())
                {
                    await _mediator.PublishAsync(domainEvents);
                }

                return DomainResponse.Success;
            }
            catch (DbUpdateConcurrencyException e)
            {
                // Concurrency conflicts, such as a stale row version set by
                // AlarmRepository.UpdateAsync or DeleteAsync, become 409, and any other exception
                // becomes 500.
                return DomainResponse.Failed(409, e);
            }
            catch (Exception e)
            {
                return DomainResponse.Failed(500, e);
            }
            finally
            {
                // Runs on success, on failure and on the 403 return alike, so events left on
                // tracked entities cannot be published again by a later save.
                ClearDomainEvents(this);
            }
        }

        /// <summary>
        /// Collect domain events of all entities and create a list of it
        /// </summary>
        private static IList<INotification> CollectDomainEvents(DbContext context)
        {
            // Only entries deriving from Entity with a non-empty DomainEvents list are used, and
            // ToList copies the events into a new list so that clearing the entities afterwards
            // leaves the returned list intact.
            return context.ChangeTracker
                .Entries<Entity>().Where(e => e.Entity.DomainEvents?.Any() == true)
                .SelectMany(e => e.Entity.DomainEvents)
                .ToList();
        }

        /// <summary>
        /// Clear all domain events of all tracked entities of the context
        /// </summary>
        private static void ClearDomainEvents(DbContext context)
        {
            context.ChangeTracker
                .Entries<Entity>()
                .Where(e => e.Entity.DomainEvents?.Any() == true)
                .ToList()
                .ForEach(entity => entity.Entity.ClearDomainEvents());
        }

        /// <summary>
        /// Additionally generates history for all changed <see cref="Alarm"/> entities
        /// and adds the entries to their AlarmHistories
        /// </summary>
        private void GenerateHistory(User user)
        {
            // Property changes made directly on entities are only seen after DetectChanges, so the
            // states and modified flags read below are current.
            ChangeTracker.DetectChanges();

            foreach (var entry in ChangeTracker.Entries())
            {
                if (entry.State == EntityState.Detached || entry.State == EntityState.Unchanged)
                {
                    continue;
                }

                if (entry.Entity is Alarm alarm)
                {
                    // One history record is created per changed alarm, stamped with UTC time and
                    // the user's name, and it joins the alarm's collection before the save that
                    // follows.
                    AlarmHistory alarmHistory = new AlarmHistory
                    {
                        ChangedOn = DateTimeOffset.UtcNow,
                        ChangedBy = user.Username,
                    };

                    alarm.AlarmHistories.Add(alarmHistory);

                    foreach (PropertyEntry property in entry.Properties)
                    {
                        // Temporary values, keys and concurrency tokens stay out of the diff, so
                        // generated or versioning values never appear in history.
                        if (property.IsTemporary || property.Metadata.IsPrimaryKey() || property.Metadata.IsConcurrencyToken)
                        {
                            continue;
                        }

                        string propertyName = property.Metadata.Name;

                        switch (entry.State)
                        {
                            case EntityState.Added:
                            {
                                if (property.CurrentValue != null)
                                {
                                    // Added alarms record only non-null current values, and
                                    // InvariantCulture keeps numbers and dates formatted the same
                                    // under any server culture.
                                    alarmHistory.NewValues[propertyName] = Convert.ToString(property.CurrentValue, CultureInfo.InvariantCulture);
                                }
                            }
                            break;

                            case EntityState.Deleted:
                            {
                                // Deleted alarms record their non-null original values as the old
                                // state.
                                if (property.OriginalValue != null)
                                {
                                    alarmHistory.OldValues[propertyName] = Convert.ToString(property.OriginalValue, CultureInfo.InvariantCulture);
                                }
                            }
                            break;

                            case EntityState.Modified:
                            {
                                // A Modified entry can flag properties whose value is unchanged,
                                // as when UpdateAsync marks the whole alarm modified, so the
                                // Equals check keeps only real differences. For example, a value
                                // going from 2 to 3 records OldValues "2" and NewValues "3", while
                                // an unchanged value records nothing, though the history row is
                                // still added.
                                if (property.IsModified && !Equals(property.OriginalValue, property.CurrentValue))
                                {
                                    alarmHistory.OldValues[propertyName] = Convert.ToString(property.OriginalValue, CultureInfo.InvariantCulture);
                                    alarmHistory.NewValues[propertyName] = Convert.ToString(property.CurrentValue, CultureInfo.InvariantCulture);
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
